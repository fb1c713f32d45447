/// <summary>
/// What a refresh period starts from: the current week, day, hour or second.
/// </summary>
public enum ERefrshStartRefer {
	NOW_WEEk,
	NOW_DAY,
	NOW_HOUR,
	NOW_SEC
}

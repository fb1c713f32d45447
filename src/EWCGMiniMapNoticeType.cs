/// <summary>
/// Members as the Lua wrappers and the callers name them; the values run in order from 0.
/// </summary>
public enum EWCGMiniMapNoticeType {
	BUILDINGDONE,
	MONSTERSHOW,
	POINTGET,
	BUILDINGUPGRADE,
	MINERGET,
	MINERDONE,
	FAMERDONE,
	HEROBUILDINGDONE,
	HERODEATH_ALLY,
	HERODEATH_ENEMY,
	MONSTERSHOW_MINI,
	MONSTERSHOW_MID,
	MONSTERSHOW_BIG,
	HEROBIRTH
}

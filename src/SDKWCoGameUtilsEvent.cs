/// <summary>
/// Ids of the messages between the game and the SDK: Connects_Type is the main id of the basic
/// (001) messages, the others the sub id each 001_xxx / 002_xxx request and return carries.
/// </summary>
public enum SDKWCoGameUtilsEvent {
	Connects_Type = 1,
	UpdateSdk = 3,
	UserCenterAmount = 6,
	ReadyStreammingAssetFile = 7,
	UserCenterMsgByIndex = 7,
	DELETE_FILE = 8,
	ProcessUserCenterByIndex = 8,
	READY_OBB_FILE = 9,
	EXIT_GAME = 10,
	IS_HAVE_EXIT_GAME_TIP_BOX = 11,
	IsForcedBindGuest = 12,
	IS_SHOW_EXIT_GAME_TIP_BOX_FOR_IN_GAME = 13
}

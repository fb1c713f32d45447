/*
 * Passes the notice's types and values lists to the settings manager's RecSetting in one call.
 */
namespace SLGGame
{
	public class GSSubDealer_100_048_PlayerSettingsNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_048_PlayerSettingsNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_048_PlayerSettingsNoticeRes _msg)
		{
			Singleton<SettingMgr>.instance.RecSetting (_msg.getTypes (),_msg.getValues ());
		}
	}
}

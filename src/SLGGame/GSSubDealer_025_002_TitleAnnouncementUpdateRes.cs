/*
 * Handles the GC2GS 025_002 announcement update response by result code: 0 passes the new
 * announcement text to PlayerTitleMgr, 3 shows a tip with the localized Chatblockinginstructions
 * text, and any other code only logs a Unity error.
 */
namespace SLGGame
{
    public class GSSubDealer_025_002_TitleAnnouncementUpdateRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_002_TitleAnnouncementUpdateRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_002_TitleAnnouncementUpdateRes _msg)
        {
            if(_msg.getResultCode() == 0)
            {
                Singleton<PlayerTitleMgr>.instance.RecRefreshAnnounce(_msg.getAnnouncement());
            }
            else if(_msg.getResultCode() == 3)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Chatblockinginstructions"));
            }
            else
            {
                UnityEngine.Debug.LogError("GSSubDealer_025_002_TitleAnnouncementUpdateRes 设置国家公告失败！");
            }
        }

        #endregion
    }
}

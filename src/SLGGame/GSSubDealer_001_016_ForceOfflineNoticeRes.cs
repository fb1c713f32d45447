/*
 * Reacts to a server order to go offline by showing a one-button dialog chosen by the season
 * value. For 1 and 2 it first broadcasts FORCEOFFLINENOTICE, and the button quits the game; for 3
 * the button logs in again instead.
 */
using GC2GS.p001_BasicOp;
namespace SLGGame
{
    public class GSSubDealer_001_016_ForceOfflineNoticeRes : WCGSubDealer<GC2GS_001_016_ForceOfflineNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_016_ForceOfflineNoticeRes _msg)
        {
            int season = _msg.getSeason();
            // The three checks are separate ifs, but each value matches at most one of them, and
            // any value other than 1, 2 or 3 does nothing.
            if (season == 1)
            {
                SlgMsgSend.SendMsg(SlgMsgType.FORCEOFFLINENOTICE, null);
                CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.GetLanguage("#AccountNumberElseWhereLognin"), SLGLanguageSqlite.instance.GetLanguage("$ConfirmBtn"), delegate {
                    WCGGame.Quit();
                });
            }
            if (season == 2)
            {
                SlgMsgSend.SendMsg(SlgMsgType.FORCEOFFLINENOTICE, null);
                CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.GetLanguage("#TheServerIsMaintenance"), SLGLanguageSqlite.instance.GetLanguage("$ConfirmBtn"), delegate {
                    WCGGame.Quit();
                });
            }
            if (season == 3)
            {
                // Unlike case 2, which shows the same text, this case sends no broadcast.
                CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.GetLanguage("#TheServerIsMaintenance"), SLGLanguageSqlite.instance.GetLanguage("$ConfirmBtn"), delegate {
                    Singleton<WCGGame>.instance.Login(null);
                });
            }
        }
    }
}

/*
 * Handles the login server's maintenance notice. It turns the remaining seconds into a local clock
 * time rounded to the nearest minute, shows that time in a one-button message, and quits the game
 * when the player confirms.
 */
namespace SLGGame {
    using System;
    using ALBasicProtocolPack;
    using WCGLS2GC.p001_BasicOp;
    using XLua;

    [Hotfix]
    public class SLGLSSubDealer_001_006_ServerMaintainNoticeRes : WCGSubDealer<GC2LS_001_006_ServerMaintainNoticeRes> {
        public SLGLSSubDealer_001_006_ServerMaintainNoticeRes() {
        }

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2LS_001_006_ServerMaintainNoticeRes _msg) {
            DateTime nowDate = DateTime.Now;
            DateTime nextDate = nowDate.AddSeconds(_msg.getRemainSec());
            // Rounds to the nearest minute. For example, 10:15:42 has 18 seconds added and becomes
            // 10:16:00, while 10:15:12 drops 12 seconds and becomes 10:15:00.
            if (nextDate.Second >= 30) {
                int addTime = 60 - nextDate.Second;
                nextDate = nextDate.AddSeconds(addTime);
            }
            else {
                nextDate = nextDate.AddSeconds(-nextDate.Second);
            }
            CYNOTOMesMgr.instance.showOneBtnMes(SLGPlatLanguageSqlite.instance.getLanguage("#sever_maintenance", nextDate.ToString("yyyy-MM-dd HH:mm:ss")), SLGPlatLanguageSqlite.instance.GetLanguage("#confirm"), () => {
                WCGGame.Quit();
            });//维护窗口后 重启游戏，确定之后如果不重启游戏，下次点开游戏还是不能进去
        }
    }
}

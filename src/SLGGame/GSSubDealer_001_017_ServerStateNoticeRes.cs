/*
 * Turns a remaining-seconds count into a local clock time rounded to the minute and shows it in a
 * maintenance dialog whose button quits the game.
 */
using GC2GS.p001_BasicOp;
using System;
namespace SLGGame
{
    public class GSSubDealer_001_017_ServerStateNoticeRes : WCGSubDealer<GC2GS_001_017_ServerStateNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_017_ServerStateNoticeRes _msg)
        {
            DateTime time;
            DateTime time2;
            int secondsToMinute;
            time2 = DateTime.Now;
            // Rounds to the nearest minute, with ties going up: 12:01:35 gains 25 seconds to
            // become 12:02:00, while 12:01:20 loses 20 and becomes 12:01:00.
            if ((time = time2.AddSeconds(_msg.getRemainSec())).Second >= 30)
            {
                secondsToMinute = 60 - time.Second;
                time = time.AddSeconds(secondsToMinute);
            }
            else
            {
                time = time.AddSeconds(-time.Second);
            }
            // After rounding, the seconds field always prints as 00.
            CYNOTOMesMgr.instance.showOneBtnMes(SLGPlatLanguageSqlite.instance.getLanguage("#sever_maintenance", time.ToString("yyyy-MM-dd HH:mm:ss")), SLGPlatLanguageSqlite.instance.GetLanguage("#confirm"), delegate {
                WCGGame.Quit();
            });
        }
    }
}

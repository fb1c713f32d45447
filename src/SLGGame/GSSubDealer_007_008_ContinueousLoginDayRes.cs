/*
 * Passes the consecutive login day count and the daily login hint value from the reply to
 * CharacterMgr.SetEveryDayVipExp. No result code is checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
namespace SLGGame
{
    public class GSSubDealer_007_008_ContinueousLoginDayRes : WCGSubDealer<GC2GS_007_008_ContinueousLoginDayRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_008_ContinueousLoginDayRes _msg)
        {
            CharacterMgr.instance.SetEveryDayVipExp(_msg.getDay(), _msg.getIsHintDailyLogIn());
        }
    }
}

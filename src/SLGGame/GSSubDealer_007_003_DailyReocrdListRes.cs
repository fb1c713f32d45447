/*
 * Hands the whole daily record list reply, unparsed, to DailyRefreshMgr. No result code is checked
 * here.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
namespace SLGGame
{
    public class GSSubDealer_007_003_DailyReocrdListRes : WCGSubDealer<GC2GS_007_003_DailyReocrdListRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_003_DailyReocrdListRes _msg)
        {
            DailyRefreshMgr.instance.Reve_007_003_DailyReocrdListRes(_msg);
        }
    }
}

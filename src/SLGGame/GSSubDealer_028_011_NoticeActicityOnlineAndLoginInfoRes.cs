/*
 * Splits one server notice into two RechargeGiftMgr updates: the last online reward index with the
 * current stage seconds, then the daily login state with its cycle count.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_011_NoticeActicityOnlineAndLoginInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_011_NoticeActicityOnlineAndLoginInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_011_NoticeActicityOnlineAndLoginInfoRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.SetOnlineRewardData(_msg.getLastRewardIdx(), _msg.getCurStageSeconds());
            Singleton<RechargeGiftMgr>.instance.SetSevenDayRewardData(_msg.getDayLoginState(), _msg.getDayLoginCycleCount());
        }
    }
}

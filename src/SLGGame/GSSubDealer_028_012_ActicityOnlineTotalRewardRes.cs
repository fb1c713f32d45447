/*
 * On a zero result code, converts the reward into an item list, opens the item-receive scene with
 * it, then advances the online reward stage; other codes change nothing here.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_012_ActicityOnlineTotalRewardRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_012_ActicityOnlineTotalRewardRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_012_ActicityOnlineTotalRewardRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                System.Collections.Generic.List<ItemReward> items = Singleton<ItemMgr>.instance.GetItemRewardList(_msg.getReward());
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(items, null);
                // The stage is read before it is written, so stage 2 becomes 3, with its second
                // count reset to 0.
                Singleton<RechargeGiftMgr>.instance.SetOnlineRewardData(Singleton<RechargeGiftMgr>.instance.GetOnlineRewardState() + 1, 0);
            }
        }
    }
}

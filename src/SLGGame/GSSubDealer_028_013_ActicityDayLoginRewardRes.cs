/*
 * On a zero result code, converts the daily login reward into an item list, shows it in the
 * item-receive scene, then refreshes seven-day reward data for the given day index; other codes
 * are ignored here.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_013_ActicityDayLoginRewardRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_013_ActicityDayLoginRewardRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_013_ActicityDayLoginRewardRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                System.Collections.Generic.List<ItemReward> items = Singleton<ItemMgr>.instance.GetItemRewardList(_msg.getReward());
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(items, null);
                Singleton<RechargeGiftMgr>.instance.RefreshSevenDayRewardData(_msg.getDayIndex());
            }
        }
    }
}

/*
 * Handles the daily limit gift claim reply. On result code 0 it builds a reward list from
 * GeneralTable's daily package rows and opens the item receive scene with it; other codes do
 * nothing.
 */
namespace SLGGame
{
    using ALBasicProtocolPack;
    using GC2GS.p030_GiftOp;
    using SLGGame.RefData;
    using System.Collections.Generic;

    public class GSSubDealer_030_005_GainDailyLimitGiftRes : WCGSubDealer<GC2GS_030_005_GainDailyLimitGiftRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_030_005_GainDailyLimitGiftRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                List<ItemReward> itemliststru = new List<ItemReward>();
                for (int i = 0; i < GeneralTable.Instance.ActivityGiftDailypackageLength; i++)
                {
                    // The rewards shown come from the local table, one ItemReward per row in index
                    // order, not from the reply message.
                    itemliststru.Add(new ItemReward(GeneralTable.Instance.ActivityGiftDailypackage(i).Value.ItemId, GeneralTable.Instance.ActivityGiftDailypackage(i).Value.ItemNum));
                }
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(itemliststru, null);
            }
        }
    }
}

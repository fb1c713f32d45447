/*
 * Shows the rewards of a successfully bought gift. The gift's timeout protection is cleared first.
 * A reward list is then built from the goods config when one exists for the gift id, or else from
 * the local gift tables, and shown in the item receive scene. Four fixed gift ids take a
 * crystal-only path that falls back to the month gift table. Other gifts of month type show no
 * rewards. In each successful case, an open gift bag list window triggers a new gift info list
 * request.
 */
using SLGGame.RefData;
using System;
using System.Collections.Generic;

namespace SLGGame
{
    public class GSSubDealer_100_041_BuyGiftNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_041_BuyGiftNoticeRes>
    {
        // The item id of the premium currency (crystal) a gift grants.
        private const int CRYSTAL_ITEM_ID = 1;

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_041_BuyGiftNoticeRes _msg)
        {
            if (_msg == null)
                return;
            // A nonzero result code shows nothing and leaves the timeout protection in place.
            if (_msg.getResultCode() == 0)
            {
                List<ItemReward> rewardsOfGift = new List<ItemReward>();
                // Looked up before any branch; null means there is no goods config for this id,
                // and each branch then falls back to a local table.
                WCGPHPGameGoodsInfoConfig goods_info = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(_msg.getGiftId());

                Singleton<RechargeGiftMgr>.instance.RemoveRechargeGiftTimeOutProtect(_msg.getGiftId());
                // These ids grant only crystal: the goods gem_count if a config exists, else the
                // month gift's DiamondNum; a zero amount still opens the receive scene with an
                // empty list.
                if (_msg.getGiftId() == 60001 || _msg.getGiftId() == 60002 || _msg.getGiftId() == 60003 || _msg.getGiftId() == 60004)
                {
                    if (goods_info != null)
                    {
                        if (goods_info.gem_count > 0)
                        {
                            rewardsOfGift.Add(new ItemReward(CRYSTAL_ITEM_ID, goods_info.gem_count));
                        }
                    }
                    else
                    {
                        RefData.MonthGift monthGift = MonthGiftTable.MonthGiftsByKey(_msg.getGiftId());
                        if (monthGift.DiamondNum > 0)
                        {
                            rewardsOfGift.Add(new ItemReward(CRYSTAL_ITEM_ID, monthGift.DiamondNum));
                        }
                    }
                    _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(rewardsOfGift);
                    if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
                    {
                        WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_001_GiftInfoList());
                    }
                    // Returns early, so these ids never reach the gift doc lookup below.
                    return;
                }

                GiftDoc giftDoc = GiftDocTable.GiftDocsByKey(_msg.getGiftId());

                // Month-type gifts skip the reward scene but still reach the window refresh below.
                if (giftDoc.Type != EnumGiftType.Month)
                {
                    if (goods_info != null)
                    {
                        if (goods_info.gem_count > 0)
                        {
                            rewardsOfGift.Add(new ItemReward(CRYSTAL_ITEM_ID, goods_info.gem_count));
                        }
                        // Config items follow the crystal entry, e.g. gem_count 100 with two
                        // reward_list entries gives three rewards, crystal first.
                        if (goods_info.reward_list != null && goods_info.reward_list.Count > 0)
                        {
                            for (int i = 0; i < goods_info.reward_list.Count; i++)
                            {
                                rewardsOfGift.Add(new ItemReward((int)goods_info.reward_list[i].uniform_id, goods_info.reward_list[i].num));
                            }
                        }
                    }
                    else
                    {
                        if (giftDoc.DiamondNum > 0)
                        {
                            rewardsOfGift.Add(new ItemReward(CRYSTAL_ITEM_ID, giftDoc.DiamondNum));
                        }
                        for (int i = 0; i < giftDoc.ItemLength; i++)
                        {
                            rewardsOfGift.Add(new ItemReward(giftDoc.Item(i).Value.ItemId, giftDoc.Item(i).Value.ItemNum));
                        }
                    }
                    _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(rewardsOfGift);
                }
                if (SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.isShow)
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_001_GiftInfoList());
                }
            }
        }
    }
}

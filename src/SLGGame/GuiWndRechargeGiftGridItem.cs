/*
 * Drives one grid cell of the recharge gift list. A cell shows either a single purchasable gift
 * bag or a group of diamond bags. After _onWndInitDone wraps the reward slots, sprites and
 * buttons, setGiftBagInfo or setDiamondBagInfo fills the cell from a GC2GS_GiftInfo, the
 * GiftDocTable entry and the SDK goods config. While shown, the cell listens for the per-second
 * timer message, and updateTime refreshes the countdown label whenever isUpdateTime is set. The
 * buy button hands price and ids to the payment manager; on success its callback asks
 * RechargeGiftMgr to protect the gift's time-out. _onReset releases only textures, while
 * _onDiscard disposes the wrappers.
 */
using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;
using SLGGame;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiWndRechargeGiftGridItem : _ATALUGUIBasicGridItemWnd<GuiMonoRechargeGiftGridItem>
    {
        /// <summary>
        /// rewardItems starts empty and is filled in _onWndInitDone, so setGiftBagInfo relies on
        /// init having run before it indexes into the list.
        /// </summary>
        public GuiWndRechargeGiftGridItem(GuiMonoRechargeGiftGridItem _wnd)
            : base(_wnd)
        {
            rewardItems = new List<GUIWndBackpackItem>();
        }

        protected override void _onDiscard()
        {
            // Null entries are skipped, and the list is cleared afterwards so a second discard
            // finds nothing left to release.
            for (var i = rewardItems.Count - 1; i >= 0; i--)
            {
                if (rewardItems[i] != null)
                {
                    rewardItems[i].discard();
                }
            }
            rewardItems.Clear();

            // Each sprite wrapper is discarded and then set to null, so a repeated discard skips
            // it.
            if (bgImg != null)
            {
                bgImg.discard();
                bgImg = null;
            }
            if (saleBgImg != null)
            {
                saleBgImg.discard();
                saleBgImg = null;
            }
            if (rightDiscountIcon != null)
            {
                rightDiscountIcon.discard();
                rightDiscountIcon = null;
            }
            if (leftDiscountIcon != null)
            {
                leftDiscountIcon.discard();
                leftDiscountIcon = null;
            }

            // diamondItemList is only created lazily by setDiamondBagInfo, so it stays null for a
            // cell that has only shown gift bags.
            if (diamondItemList != null)
            {
                for (var i = 0; i < diamondItemList.Count; i++)
                {
                    diamondItemList[i].discard();
                }
                diamondItemList = null;
            }
        }

        protected override void _onHideWnd()
        {
            // Undoes the registration made in _onShowWnd. Clearing isUpdateTime also makes any
            // tick still delivered return at once.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, updateTime);
            isUpdateTime = false;
        }

        protected override void _onReset()
        {
            // Unlike _onDiscard, this keeps the sprite wrappers and drops only their textures.
            // That way setGiftBagInfo can set new textures on the same wrappers when the cell is
            // reused.
            if (bgImg != null)
            {
                bgImg.discardTexture();
            }
            if (saleBgImg != null)
            {
                saleBgImg.discardTexture();
            }
            if (rightDiscountIcon != null)
            {
                rightDiscountIcon.discardTexture();
            }
            if (leftDiscountIcon != null)
            {
                leftDiscountIcon.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
            // From now on updateTime runs on every TimerInSecond message, but it only changes the
            // label when the last setGiftBagInfo turned isUpdateTime on.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, updateTime);
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            // Each non-null reward slot of the view is wrapped, and a click on it opens the item
            // tooltip through OnClickRewardItem.
            for (var i = 0; i < wnd.rewardItems.Length; i++)
            {
                if (wnd.rewardItems[i] != null)
                {
                    rewardItems.Add(new GUIWndBackpackItem(wnd.rewardItems[i]));
                    rewardItems[i]._m_dClickItemDelegate = OnClickRewardItem;
                }
            }

            // These four wrappers are created once here and reused by setGiftBagInfo, _onReset and
            // _onDiscard.
            bgImg = new WCGGuiWndSprite(wnd.bgImg);
            saleBgImg = new WCGGuiWndSprite(wnd.saleImg);
            rightDiscountIcon = new WCGGuiWndSprite(wnd.rightDiscountImg);
            leftDiscountIcon = new WCGGuiWndSprite(wnd.leftDiscountImg);

            ALUGUICommon.combineBtnClick(wnd.buyBtn, onClickBuyBtn);
            ALUGUICommon.combineBtnClick(wnd.detailsBtn, onClickDetailsBtn);
        }

        void onClickBuyBtn(GameObject _go)
        {
            // Both the design-table entry and the SDK goods entry are keyed by giftId1, which
            // setGiftBagInfo stores. The purchase starts only when goods config exists and
            // RechargeGiftMgr does not report the gift as timed out.
            var gift = GiftDocTable.GiftDocsByKey(giftId1);
            var goods = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(giftId1);
            if (goods != null && !Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(gift.Id))
            {
                // Passes the SDK price, the design-table diamond count, the gift id as a string,
                // the localized gift name and the SDK goods id to the payment manager.
                LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(
                    goods.recharge_price,
                    gift.DiamondNum.ToString(),
                    gift.Id.ToString(),
                    SLGLanguageSqlite.instance.getLanguage(gift.Name),
                    goods.sdkGoodsId,
                    string.Empty,
                    BuyGiftCallBack);
            }
            else
            {
                //找不到商品配置
                Debug.LogError("找不到SDK商品信息 giftId:" + giftId1);
            }

        }

        /// <summary>
        /// On failure nothing happens. On success the id string is parsed, and if parsing fails
        /// TryParse leaves giftId at 0, which is still passed on.
        /// </summary>
        void BuyGiftCallBack(bool _isOk, string _id)
        {
            if (_isOk)
            {
                int giftId = 0;
                int.TryParse(_id, out giftId);

                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(giftId);
            }
        }

        void onClickDetailsBtn(GameObject _go)
        {
            // Hands the server-side gift info stored in the gift field to the details window, not
            // the design-table record.
            SLGBasicUIWnd<GuiWndRechargeGiftBagDetails, GuiMonoRechargeGiftBagDetails>.instance.OpenWnd(gift);
        }

        void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        /// <summary>
        /// Tick handler for TimerInSecond; its argument is not used.
        /// </summary>
        void updateTime(object _objs)
        {
            if (!isUpdateTime)
            {
                return;
            }
            // isRealTime, decided in setGiftBagInfo, chooses between a stored gift time from
            // RechargeGiftMgr and a countdown to the end of the current local hour.
            if (isRealTime)
            {
                // The delta from GetDeltaTimeInSeconds is truncated to int and floored at 0, so an
                // expired time shows zero instead of a negative value.
                remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(
                    Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(giftId1),
                    TimeUtil.GetCurrentTimeByClient());

                if (remainTime < 0)
                {
                    remainTime = 0;
                }
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(remainTime));
            }
            else
            {
                // Shows what is left until the next full hour of the device clock. For example, at
                // 14:20:15 it shows 00:39:44, and "d2" keeps both fields two digits wide.
                ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Format("00:{0}:{1}", (59 - System.DateTime.Now.Minute).ToString("d2"),
                                                                                (59 - System.DateTime.Now.Second).ToString("d2")));
            }
        }

        /// <summary>
        /// Fills the cell for one gift bag. Design data comes from GiftDocTable through the server
        /// gift's id, while price and rewards prefer the SDK goods config when it exists. The
        /// countdown mode used later by updateTime is also chosen here. _index is not used.
        /// </summary>
        public void setGiftBagInfo(GC2GS_GiftInfo _gift, int _index)
        {
            if (null == wnd)
            {
                return;
            }
            gift = _gift;
            var gift2 = GiftDocTable.GiftDocsByKey(_gift.getGiftId());
            // giftId1 is the key later read by the buy button and by updateTime, so it must be set
            // before either runs.
            giftId1 = gift2.Id;
            //开启礼包界面
            ALUGUICommon.setGameObjEnable(wnd.giftBagGo, true);
            // The same cell hosts both layouts, and this method shows the gift layout and hides
            // the diamond one.
            ALUGUICommon.setGameObjEnable(wnd.diamondBagGo, false);

            //设置名称
            ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(gift2.Name));
            ALUGUICommon.setLabelTxt(wnd.saleTxt, SLGLanguageSqlite.instance.getLanguage(gift2.LabelTips));
            // Discount is a fraction rounded to a whole percent. For example, 0.345 gives
            // (int)(34.5 + 0.5) = 35 and shows "35%". Zero or a negative value hides the badge.
            if (gift2.Discount > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.discountTxt, ((int)(gift2.Discount * 100 + 0.5f)) + "%");
                ALUGUICommon.setGameObjEnable(wnd.discountGo, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.discountGo, false);
            }
            //设置右上角标签
            var promotionLabelsList = gift2.PromotionLabel(0);

            // Only the first PromotionLabel entry is read. A MainId of 0 hides the corner label;
            // otherwise its MainId and SubId pick the texture.
            if (promotionLabelsList.Value.MainId == 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.saleImg, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.saleImg, true);
                saleBgImg.setTexture(gift2.PromotionLabel(0).Value.MainId, gift2.PromotionLabel(0).Value.SubId);
            }

            var sdkGoodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(giftId1);
            // Price and diamond count come from the SDK goods config. Without it, the price label
            // shows a diagnostic text with the gift id, and the diamond count falls back to the
            // design table.
            if (sdkGoodsInfo != null)
            {
                ALUGUICommon.setLabelTxt(wnd.priceTxt, sdkGoodsInfo.getShowPrice());
                ALUGUICommon.setLabelTxt(wnd.diamondNumTxt, sdkGoodsInfo.gem_count);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.priceTxt, "获取不到 sdkGoodsInfo :" + giftId1);
                ALUGUICommon.setLabelTxt(wnd.diamondNumTxt, gift2.DiamondNum);
            }

            //设置购买限制标签
            if (gift2.Type == EnumGiftType.Month)
            {
                // Month gifts use one purchase-limit text key, and every other type uses the other
                // key.
                ALUGUICommon.setLabelTxt(wnd.tagTxt, SLGLanguageSqlite.instance.getLanguage("GiftbagExplain2"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.tagTxt, SLGLanguageSqlite.instance.getLanguage("GiftbagExplain1"));
            }

            //设置倒计时文本
            if (gift2.Type == EnumGiftType.Month
               || gift2.Type == EnumGiftType.FirstPay)
            {
                // Month and FirstPay gifts hide the countdown, and isUpdateTime stays false so
                // updateTime ignores the ticks.
                ALUGUICommon.setGameObjEnable(wnd.timeTxt, false);
                isUpdateTime = false;
            }
            else
            {
                isUpdateTime = true;
                ALUGUICommon.setGameObjEnable(wnd.timeTxt, true);
                // When RechargeGiftMgr holds time data, the countdown uses it. The label is set
                // here with the same logic as updateTime, so it is correct before the first tick
                // arrives.
                isRealTime = Singleton<RechargeGiftMgr>.instance.IsHaveGiftTimeData(giftId1);
                if (isRealTime)
                {
                    remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(
                        Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(giftId1),
                        TimeUtil.GetCurrentTimeByClient());
                    if (remainTime < 0)
                    {
                        remainTime = 0;
                    }
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(remainTime));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Format("00:{0}:{1}", (59 - System.DateTime.Now.Minute).ToString("d2"),
                        (59 - System.DateTime.Now.Second).ToString("d2")));
                }
            }

            //设置背景和奖励
            bgImg.setTexture(gift2.Background(0).Value.MainId, gift2.Background(0).Value.SubId);
            // Rewards come from the SDK reward_list when goods config exists and from the gift's
            // Item entries otherwise. Slots past the list length are hidden; for example, 4 slots
            // with 2 rewards hide slots 2 and 3.
            if (sdkGoodsInfo != null)
            {
                for (var i = 0; i < wnd.rewardItems.Length; i++)
                {
                    if (sdkGoodsInfo.reward_list != null &&
                        i < sdkGoodsInfo.reward_list.Count)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.rewardItems[i], true);
                        var item = ItemTable.ItemsByKey((int)sdkGoodsInfo.reward_list[i].uniform_id);
                        rewardItems[i].SetItemData(new ItemInfo(item.Id), true, true);
                        // For item Id 1 the two labels swap roles: the amount goes into the name
                        // label and the localized "Extra_Gift" text into the number label.
                        if (item.Id == 1)
                        {
                            //如果是绑钻，特殊处理
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].name, sdkGoodsInfo.reward_list[i].num);
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].number, SLGLanguageSqlite.instance.getLanguage("Extra_Gift"));
                        }
                        else
                        {
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].name, SLGLanguageSqlite.instance.getLanguage(item.NameKey));
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].number, sdkGoodsInfo.reward_list[i].num);
                        }
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.rewardItems[i], false);
                    }
                }
            }
            else
            {
                for (var i = 0; i < wnd.rewardItems.Length; i++)
                {
                    if (i < gift2.ItemLength)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.rewardItems[i], true);
                        var item = ItemTable.ItemsByKey(gift2.Item(i).Value.ItemId);
                        rewardItems[i].SetItemData(new ItemInfo(item.Id), true, true);
                        rewardItems[i].showWnd();
                        if (item.Id == 1)
                        {
                            //如果是绑钻，特殊处理
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].name, gift2.Item(i).Value.ItemNum);
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].number, SLGLanguageSqlite.instance.getLanguage("Extra_Gift"));
                        }
                        else
                        {
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].name, SLGLanguageSqlite.instance.getLanguage(item.NameKey));
                            ALUGUICommon.setLabelTxt(wnd.rewardItems[i].number, gift2.Item(i).Value.ItemNum);
                        }
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.rewardItems[i], false);
                    }
                }
            }


            //设置信息和折扣位置
            if (gift2.IsRight)
            {
                // IsRight parents the info and tips blocks to the right anchors and uses the left
                // discount image; otherwise the mirror layout is used. The opposite image is
                // always hidden, and the chosen one is shown only when the first DiscountLabel has
                // a non-zero MainId.
                wnd.infoGo.transform.SetParent(wnd.rightInfoGo.transform);
                wnd.tipsGo.transform.SetParent(wnd.rightTipsGo.transform);
                ALUGUICommon.setGameObjEnable(wnd.rightDiscountImg, false);
                if (gift2.DiscountLabel(0).Value.MainId == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.leftDiscountImg, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.leftDiscountImg, true);
                    leftDiscountIcon.setTexture(gift2.DiscountLabel(0).Value.MainId, gift2.DiscountLabel(0).Value.SubId);
                }
            }
            else
            {
                wnd.infoGo.transform.SetParent(wnd.leftInfoGo.transform);
                wnd.tipsGo.transform.SetParent(wnd.leftTipsGo.transform);
                ALUGUICommon.setGameObjEnable(wnd.leftDiscountImg, false);
                if (gift2.DiscountLabel(0).Value.MainId == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.rightDiscountImg, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.rightDiscountImg, true);
                    rightDiscountIcon.setTexture(gift2.DiscountLabel(0).Value.MainId, gift2.DiscountLabel(0).Value.SubId);
                }
            }
            // SetParent keeps world position by default, so resetting localPosition snaps both
            // blocks onto their new anchor.
            wnd.infoGo.transform.localPosition = Vector3.zero;
            wnd.tipsGo.transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// Switches the cell to the diamond layout and stops the countdown. Wrappers for the view's
        /// diamond slots are built on first use, then the first _diamondBags.Count slots are filled
        /// and the rest hidden. Bags beyond the number of slots are not shown.
        /// </summary>
        public void setDiamondBagInfo(List<GC2GS_GiftInfo> _diamondBags)
        {
            if (null == wnd)
            {
                return;
            }
            //设置充值倒计时
            isUpdateTime = false;
            //开启砖石礼包界面
            ALUGUICommon.setGameObjEnable(wnd.giftBagGo, false);
            ALUGUICommon.setGameObjEnable(wnd.diamondBagGo, true);
            if (diamondItemList == null)
            {
                diamondItemList = new List<GuiWndRechargeGiftDiamonItem>();
                for (var i = 0; i < wnd.diamondItemList.Length; i++)
                {
                    diamondItemList.Add(new GuiWndRechargeGiftDiamonItem(wnd.diamondItemList[i]));
                }
            }
            for (var i = 0; i < diamondItemList.Count; i++)
            {
                if (i < _diamondBags.Count)
                {
                    diamondItemList[i].showWnd();
                    diamondItemList[i].setDiamondBagInfo(_diamondBags[i]);
                }
                else
                {
                    diamondItemList[i].hideWnd();
                }
            }
        }
    }
}

/*
 * Renders one purchasable gift in the recharge gift grid and handles buying it. setGiftBagInfo
 * takes a server gift entry and looks it up in the gift table, keeping its id in giftId1. It then
 * fills the name, background, discount, price and countdown, and builds the reward list for the
 * reward sub-grid. While shown, the item listens to the per-second timer message to refresh the
 * countdown, and it stops listening when hidden. The buy button passes the stored gift to the SDK
 * pay manager, and its callback marks the gift in RechargeGiftMgr.
 */
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GuiWndSubRechargeGiftGridItem : _ATALUGUIBasicGridItemWnd<GuiMonoSubRechargeGiftGridItem>
    {
        public GuiWndSubRechargeGiftGridItem(GuiMonoSubRechargeGiftGridItem _wnd) : base(_wnd)
        {
        }

        protected override void _onDiscard()
        {
            // rewardGrid and topBg are created in _onWndInitDone; both are discarded here and
            // cleared.
            if (this.rewardGrid != null)
            {
                this.rewardGrid.discard();
                this.rewardGrid = null;
            }
            if (this.topBg != null)
            {
                this.topBg.discard();
            }
            this.topBg = null;
        }

        protected override void _onHideWnd()
        {
            // Paired with the registration in _onShowWnd, so the timer callback is registered only
            // while the item is shown; the flag is also cleared, so any further tick does nothing.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.updateTime));
            this.isUpdateTime = false;
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.updateTime));
        }

        protected override void _onWndInitDone()
        {
            if (null == base.wnd)
            {
            }
            else
            {
                ALUGUICommon.combineBtnClick(base.wnd.buyBtn, new Action<GameObject>(this.onClickBuyBtn));
                this.rewardGrid = new GuiWndRechargeGiftBagDetailsGrid(base.wnd.rewardGrid);
                if (base.wnd.topBgImg != null)
                {
                    this.topBg = new WCGGuiWndSprite(base.wnd.topBgImg);
                }
            }
        }

        private void onClickBuyBtn(GameObject _go)
        {
            // The purchase goes ahead only when the SDK goods entry exists and RechargeGiftMgr
            // does not report the gift as timed out. The price, diamond count, id, localized name
            // and SDK goods id are passed to the pay manager.
            RefData.GiftDoc doc = RefData.GiftDocTable.GiftDocsByKey(this.giftId1);
            WCGPHPGameGoodsInfoConfig goodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(this.giftId1);
            if ((goodsInfo != null) && !Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(doc.Id))
            {
                LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(goodsInfo.recharge_price, doc.DiamondNum.ToString(), doc.Id.ToString(), SLGLanguageSqlite.instance.getLanguage(doc.Name), goodsInfo.sdkGoodsId, string.Empty, new Action<bool, string>(this.BuyGiftCallBack));
            }
            else
            {
                // Reached both when the goods entry is missing and when the gift is timed out; in
                // either case only an error is logged.
                Debug.LogError("找不到SDK商品信息 giftId:" + this.giftId1);
            }
        }

        private void BuyGiftCallBack(bool _isOk, string _id)
        {
            if (_isOk)
            {
                // A failed purchase changes nothing. On success the returned id is parsed; a
                // non-numeric id leaves result at 0, which is still passed to
                // SetRechargeGiftTimeOutProtect.
                int result = 0;
                int.TryParse(_id, out result);
                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(result);
            }
        }

        private void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        private void updateTime(object _objs)
        {
            if (this.isUpdateTime)
            {
                // isRealTime is chosen in setGiftBagInfo. With stored time data, the label counts
                // down to that time; otherwise it shows the time left in the current hour.
                if (this.isRealTime)
                {
                    // A negative delta, once the stored time has passed, is clamped to zero, so
                    // the label stops at zero.
                    this.remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(this.giftId1), TimeUtil.GetCurrentTimeByClient());
                    if (this.remainTime < 0)
                    {
                        this.remainTime = 0;
                    }
                    ALUGUICommon.setLabelTxt(base.wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(this.remainTime, false));
                }
                else
                {
                    // Minutes and seconds left to the next full hour on the local clock, with 0x3b
                    // being 59; for example, at 14:20:15 this gives 00:39:44.
                    ALUGUICommon.setLabelTxt(base.wnd.timeTxt, string.Format("00:{0}:{1}", (59 - DateTime.Now.Minute).ToString("d2"), (0x3b - DateTime.Now.Second).ToString("d2")));
                }
            }
        }

        public void setGiftBagInfo(GC2GS_GiftInfo _gift, int _index)
        {
            if (null != base.wnd)
            {
                this.gift = _gift;
                // The table entry for the server gift id supplies the display data; giftId1 is
                // what the buy button and the timer use later.
                RefData.GiftDoc doc = RefData.GiftDocTable.GiftDocsByKey(_gift.getGiftId());
                this.giftId1 = doc.Id;
                ALUGUICommon.setLabelTxt(base.wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(doc.Name));
                if (this.topBg != null)
                {
                    // Only the first background entry is used.
                    this.topBg.setTexture(doc.Background(0).Value.MainId, doc.Background(0).Value.SubId);
                }
                if (doc.Discount <= 0f)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.discountGo, false);
                }
                else
                {
                    // Discount is a fraction rounded to a whole percent: 0.345 gives 34.5 + 0.5 =
                    // 35.0, truncated to 35 and shown as 35%. Zero or negative hides the badge.
                    ALUGUICommon.setLabelTxt(base.wnd.discountTxt, ((int) ((doc.Discount * 100f) + 0.5f)) + "%");
                    ALUGUICommon.setGameObjEnable(base.wnd.discountGo, true);
                }
                // Price and diamond count come from the SDK goods entry when present. Otherwise
                // the price label carries a diagnostic with the gift id, and the diamond count
                // falls back to the table.
                WCGPHPGameGoodsInfoConfig goodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(this.giftId1);
                if (goodsInfo != null)
                {
                    ALUGUICommon.setLabelTxt(base.wnd.priceTxt, goodsInfo.getShowPrice());
                    ALUGUICommon.setLabelTxt(base.wnd.diamondNumTxt, goodsInfo.gem_count);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(base.wnd.priceTxt, "获取不到 sdkGoodsInfo :" + this.giftId1);
                    ALUGUICommon.setLabelTxt(base.wnd.diamondNumTxt, doc.DiamondNum);
                }
                // First-pay gifts have no countdown, so the label is hidden and updateTime is told
                // to skip.
                if (doc.Type == RefData.EnumGiftType.FirstPay)
                {
                    ALUGUICommon.setGameObjEnable(base.wnd.timeTxt, false);
                    this.isUpdateTime = false;
                }
                else
                {
                    this.isUpdateTime = true;
                    ALUGUICommon.setGameObjEnable(base.wnd.timeTxt, true);
                    this.isRealTime = Singleton<RechargeGiftMgr>.instance.IsHaveGiftTimeData(this.giftId1);
                    if (this.isRealTime)
                    {
                        // Same computation as in updateTime, so the label is right before the
                        // first timer tick.
                        this.remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(this.giftId1), TimeUtil.GetCurrentTimeByClient());
                        if (this.remainTime < 0)
                        {
                            this.remainTime = 0;
                        }
                        ALUGUICommon.setLabelTxt(base.wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(this.remainTime, false));
                    }
                    else
                    {
                        ALUGUICommon.setLabelTxt(base.wnd.timeTxt, string.Format("00:{0}:{1}", (59 - DateTime.Now.Minute).ToString("d2"), (0x3b - DateTime.Now.Second).ToString("d2")));
                    }
                }
                // _itemids and _numbers stay parallel: each reward adds its id and its count at
                // the same index. num totals each reward's DiamondPrice times its count (two items
                // worth 50 plus one worth 100 give 200) and is fed to the description text.
                List<int> _itemids = new List<int>();
                List<int> _numbers = new List<int>();
                int num = 0;
                // Rewards come from the goods entry's reward and guild reward lists when it
                // exists, otherwise from the gift table's item and guild reward slots.
                if (goodsInfo != null)
                {
                    if (goodsInfo.reward_list != null)
                    {
                        for (int i = 0; i < goodsInfo.reward_list.Count; i++)
                        {
                            _itemids.Add((int) goodsInfo.reward_list[i].uniform_id);
                            _numbers.Add(goodsInfo.reward_list[i].num);
                            RefData.Item item2 = RefData.ItemTable.ItemsByKey((int) goodsInfo.reward_list[i].uniform_id);
                            num += item2.DiamondPrice * goodsInfo.reward_list[i].num;
                        }
                    }
                    if (goodsInfo.guildReward_list != null)
                    {
                        for (int j = 0; j < goodsInfo.guildReward_list.Count; j++)
                        {
                            _itemids.Add((int) goodsInfo.guildReward_list[j].uniform_id);
                            _numbers.Add(goodsInfo.guildReward_list[j].num);
                            RefData.Item item3 = RefData.ItemTable.ItemsByKey((int) goodsInfo.guildReward_list[j].uniform_id);
                            num += item3.DiamondPrice * goodsInfo.guildReward_list[j].num;
                        }
                    }
                }
                else
                {
                    for (int k = 0; k < doc.ItemLength; k++)
                    {
                        RefData.StructRewardItemlList? nullable = doc.Item(k);
                        // Slots with item id 0 are skipped in the table fallback.
                        if (nullable.Value.ItemId != 0)
                        {
                            _itemids.Add(doc.Item(k).Value.ItemId);
                            _numbers.Add(doc.Item(k).Value.ItemNum);
                            RefData.Item item4 = RefData.ItemTable.ItemsByKey(doc.Item(k).Value.ItemId);
                            num += item4.DiamondPrice * doc.Item(k).Value.ItemNum;
                        }
                    }
                    for (int m = 0; m < doc.GuildRewardLength; m++)
                    {
                        RefData.StructRewardItemlList? nullable2 = doc.GuildReward(m);
                        if (nullable2.Value.ItemId != 0)
                        {
                            _itemids.Add(doc.GuildReward(m).Value.ItemId);
                            _numbers.Add(doc.GuildReward(m).Value.ItemNum);
                            RefData.Item item5 = RefData.ItemTable.ItemsByKey(doc.GuildReward(m).Value.ItemId);
                            num += item5.DiamondPrice * doc.GuildReward(m).Value.ItemNum;
                        }
                    }
                }
                ALUGUICommon.setLabelTxt(base.wnd.desTxt, SLGLanguageSqlite.instance.getLanguage(doc.Des, num));
                // The grid is shown before it is filled, then scrolled back to the top.
                this.rewardGrid.showWnd();
                this.rewardGrid.InitData(_itemids, _numbers, true, false);
                this.rewardGrid.moveToTop();
            }
        }
    }
}

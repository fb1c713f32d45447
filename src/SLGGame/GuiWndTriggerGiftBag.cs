/*
 * Shows a popup of triggered gift bags taken from RechargeGiftMgr.TriggerGiftList, with one toggle
 * tab per gift and a detail panel for the selected one. Showing the window creates any missing
 * tabs and selects the index set by OpenWnd, or 0. Refresh then loads the gift's rewards, either
 * from the SDK goods config or from the TriggerGiftDoc table, and picks a one-grid or two-grid
 * layout. Free claims send a GainFreeItems message and paid buys go through the SDK pay manager;
 * RefreshFreeGift and RefreshPayGift later update or close the panel. A per-second timer message
 * drives the countdown while the window is shown.
 */
using GarvaFen;
using FixedPointMath;
using SLGGame;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndTriggerGiftBag : SLGBasicUIWnd<GuiWndTriggerGiftBag, GuiMonoTriggerGiftBag>
    {
        public GuiWndTriggerGiftBag() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            this.togList = new List<GuiWndTriggerGiftBagTog>();
            // -1 marks "no tab chosen yet"; _onShowWnd turns it into 0, and OpenWnd may set a real
            // index before showing.
            this.index = -1;
            this.isNeedUpdateTime = true;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoTriggerGiftBag.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoTriggerGiftBag.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Tears down in order: the three reward grids, every tab, then the background sprite.
        /// Fields are nulled so later null checks in hide and reset skip them.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.oneRewardItemGrid != null)
            {
                this.oneRewardItemGrid.discard();
            }
            this.oneRewardItemGrid = null;
            if (this.twoRewardItemGrid1 != null)
            {
                this.twoRewardItemGrid1.discard();
            }
            this.twoRewardItemGrid1 = null;
            if (this.twoRewardItemGrid2 != null)
            {
                this.twoRewardItemGrid2.discard();
            }
            this.twoRewardItemGrid2 = null;
            foreach (GuiWndTriggerGiftBagTog current in this.togList)
            {
                current.discard();
            }
            this.togList.Clear();
            if (this.bg != null)
            {
                this.bg.discard();
                this.bg = null;
            }
        }

        protected override void _onHideWnd()
        {
            // Pairs with the registration in _onShowWnd, so UpdateTime stops ticking once the
            // window is hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.UpdateTime));
            if (this.oneRewardItemGrid != null)
            {
                this.oneRewardItemGrid.hideWnd();
            }
            if (this.twoRewardItemGrid1 != null)
            {
                this.twoRewardItemGrid1.hideWnd();
            }
            if (this.twoRewardItemGrid2 != null)
            {
                this.twoRewardItemGrid2.hideWnd();
            }
            // Resetting here means a plain reopen starts on the first tab unless OpenWnd picks
            // another.
            this.index = -1;
            // The gift's Id is stored in RechargeGiftMgr.triggerGiftId only when the window is
            // hidden fewer than 5 frames after _onShowWnd recorded `frames`. For example, shown at
            // frame 100 and hidden at 103 stores it, while hidden at 105 returns first.
            if (Time.frameCount - this.frames >= 5)
            {
                return;
            }
            Singleton<RechargeGiftMgr>.instance.triggerGiftId = this.refdata.Id;
        }

        protected override void _onReset()
        {
            if (this.oneRewardItemGrid != null)
            {
                this.oneRewardItemGrid.resetWnd();
            }
            if (this.twoRewardItemGrid1 != null)
            {
                this.twoRewardItemGrid1.resetWnd();
            }
            if (this.twoRewardItemGrid2 != null)
            {
                this.twoRewardItemGrid2.resetWnd();
            }
            if (this.bg != null)
            {
                // Frees the loaded background texture; Refresh sets a new one on the next show.
                this.bg.discardShowTexture();
            }
        }

        protected override void _onShowWnd()
        {
            // Frame stamp read by the 5-frame check in _onShowWnd's counterpart _onHideWnd and the
            // 3-frame click guard in OnSelectClick.
            this.frames = Time.frameCount;
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.UpdateTime));
            // The tab pool only grows. With 3 tabs and 5 gifts, 2 tabs are cloned from togPrefab;
            // if later only 2 gifts remain, tabs 2 to 4 stay pooled but are hidden by the loop
            // below.
            if (Singleton<RechargeGiftMgr>.instance.TriggerGiftList != null && Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count > this.togList.Count)
            {
                int num = Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count - this.togList.Count;
                for (int i = 0; i < num; i++)
                {
                    GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.wnd.togPrefab.gameObject);
                    gameObject.transform.SetParent(this.wnd.togRootGo.transform);
                    gameObject.transform.localScale = Vector3.one;
                    // Keeps x and y after reparenting but forces z to 0.
                    gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0f);
                    GuiMonoTriggerGiftBagTog component = gameObject.GetComponent<GuiMonoTriggerGiftBagTog>();
                    if (component != null)
                    {
                        GuiWndTriggerGiftBagTog item = new GuiWndTriggerGiftBagTog(component)
                        {
                            clickSelectDelegate = new Action<int>(this.OnSelectClick)
                        };
                        this.togList.Add(item);
                    }
                }
            }
            if (this.index == -1)
            {
                this.index = 0;
            }
            // SetIndex must run before SetSelected. Setting the toggle on raises its value-changed
            // event, which reports the tab's index to OnSelectClick.
            for (int j = 0; j < this.togList.Count; j++)
            {
                if (j < Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count)
                {
                    this.togList[j].showWnd();
                    this.togList[j].SetIndex(j);
                }
                else
                {
                    this.togList[j].hideWnd();
                }
                // The tab reporting the current index is ignored by OnSelectClick's first check.
                this.togList[j].SetSelected(j == this.index);
            }
            // Refresh returns without changes when the list is shorter than index, leaving the
            // previous panel content.
            this.Refresh(this.index);
        }

        /// <summary>
        /// Ignores re-selecting the current tab and any selection within 3 frames of showing, so
        /// toggles set during _onShowWnd do not reload the panel.
        /// </summary>
        private void OnSelectClick(int _index)
        {
            if (_index == this.index)
            {
                return;
            }
            if (Time.frameCount - this.frames < 3)
            {
                return;
            }
            this.index = _index;
            this.Refresh(_index);
        }

        /// <summary>
        /// Wraps the mono's grids and background and binds the four buttons; nothing is wired if
        /// the mono is missing.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            this.oneRewardItemGrid = new GuiWndRechargeGiftBagDetailsGrid(this.wnd.oneRewardItemGrid);
            this.twoRewardItemGrid1 = new GuiWndRechargeGiftBagDetailsGrid(this.wnd.twoRewardItemGrid1);
            this.twoRewardItemGrid2 = new GuiWndRechargeGiftBagDetailsGrid(this.wnd.twoRewardItemGrid2);
            this.bg = new WCGGuiWndSprite(this.wnd.bgImg);
            ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new Action<GameObject>(this.OnClickCloseBtn));
            ALUGUICommon.combineBtnClick(this.wnd.oneRewardBuyBtn, new Action<GameObject>(this.OnClickOneRewardBuyBtn));
            ALUGUICommon.combineBtnClick(this.wnd.twoRewardBuyBtn1, new Action<GameObject>(this.OnClickTwoRewardBuyBtn1));
            ALUGUICommon.combineBtnClick(this.wnd.twoRewardBuyBtn2, new Action<GameObject>(this.OnClickTwoRewardBuyBtn2));
        }

        private void OnClickCloseBtn(GameObject _go)
        {
            base.OnReturn();
        }

        /// <summary>
        /// A free-items stage of 2 is the state whose label reads HaveReceived, so a claimed gift
        /// sends nothing. Otherwise the request goes out and the gift id is recorded as
        /// RechargeGiftMgr.BuyFreeGiftId.
        /// </summary>
        private void OnClickOneRewardBuyBtn(GameObject _go)
        {
            if (this.giftInfo.getFreeItemsStage() == 2)
            {
                return;
            }
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_002_GainFreeItems(this.giftId));
            Singleton<RechargeGiftMgr>.instance.BuyFreeGiftId = this.giftId;
        }

        /// <summary>
        /// Same claim path as the one-reward button, used by the two-reward layout's free side.
        /// </summary>
        private void OnClickTwoRewardBuyBtn1(GameObject _go)
        {
            if (this.giftInfo.getFreeItemsStage() == 2)
            {
                return;
            }
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_002_GainFreeItems(this.giftId));
            Singleton<RechargeGiftMgr>.instance.BuyFreeGiftId = this.giftId;
        }

        private void OnClickTwoRewardBuyBtn2(GameObject _go)
        {
            // A purchase starts only with SDK goods data, a pay stage other than 2, and the gift
            // not in its timeout-protect window. The SDK price, gem count, gift id, localized name
            // and goods id are passed, with BuyGiftCallBack as the result handler.
            if (this.sdkGoodsInfo != null && this.giftInfo.getPayItemsStage() != 2 && !Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(this.refdata.Id))
            {
                LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(this.sdkGoodsInfo.recharge_price, this.sdkGoodsInfo.gem_count.ToString(), this.giftId.ToString(), SLGLanguageSqlite.instance.getLanguage(this.refdata.Name), this.sdkGoodsInfo.sdkGoodsId, string.Empty, new Action<bool, string>(this.BuyGiftCallBack));
                return;
            }
            Debug.LogError("找不到SDK商品信息");
        }

        /// <summary>
        /// On success the returned id string is parsed; if parsing fails num stays 0. The result is
        /// handed to SetRechargeGiftTimeOutProtect.
        /// </summary>
        private void BuyGiftCallBack(bool _value, string _id)
        {
            if (!_value)
            {
                return;
            }
            int num = 0;
            int.TryParse(_id, out num);
            Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(num);
        }

        /// <summary>
        /// Loads the gift at _index into giftInfo, giftId, refdata and sdkGoodsInfo. It fills the
        /// background, name, description, reward grids, button states and countdown. list and list2
        /// hold free item ids and counts; list3 and list4 hold paid plus guild item ids and counts.
        /// </summary>
        private void Refresh(int _index)
        {
            if (Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count <= _index)
            {
                return;
            }
            this.giftInfo = Singleton<RechargeGiftMgr>.instance.TriggerGiftList[_index];
            this.giftId = this.giftInfo.getGiftId();
            this.refdata = RefData.TriggerGiftDocTable.TriggerGiftDocsByKey(this.giftInfo.getGiftId());
            this.bg.setTexture(this.refdata.Background(0).Value.MainId, this.refdata.Background(0).Value.SubId);
            this.sdkGoodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(this.giftInfo.getGiftId());
            this.isTwoReward = true;
            List<int> list = new List<int>();
            List<int> list2 = new List<int>();
            List<int> list3 = new List<int>();
            List<int> list4 = new List<int>();
            if (this.sdkGoodsInfo != null)
            {
                // In the SDK branch, the two-grid layout depends only on reward_list being
                // non-empty. A gift with only guild rewards still gets the one-grid layout, which
                // shows just the free list.
                this.isTwoReward = (this.sdkGoodsInfo.reward_list != null && this.sdkGoodsInfo.reward_list.Count > 0);
                if (this.sdkGoodsInfo.reward_list != null)
                {
                    for (int i = 0; i < this.sdkGoodsInfo.reward_list.Count; i++)
                    {
                        list3.Add((int)this.sdkGoodsInfo.reward_list[i].uniform_id);
                        list4.Add(this.sdkGoodsInfo.reward_list[i].num);
                    }
                }
                if (this.sdkGoodsInfo.guildReward_list != null)
                {
                    for (int j = 0; j < this.sdkGoodsInfo.guildReward_list.Count; j++)
                    {
                        list3.Add((int)this.sdkGoodsInfo.guildReward_list[j].uniform_id);
                        list4.Add(this.sdkGoodsInfo.guildReward_list[j].num);
                    }
                }
                if (this.sdkGoodsInfo.freeReward_list != null)
                {
                    for (int k = 0; k < this.sdkGoodsInfo.freeReward_list.Count; k++)
                    {
                        list.Add((int)this.sdkGoodsInfo.freeReward_list[k].uniform_id);
                        list2.Add(this.sdkGoodsInfo.freeReward_list[k].num);
                    }
                }
                ALUGUICommon.setLabelTxt(this.wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(this.sdkGoodsInfo.goods_name));
            }
            else
            {
                // Free rewards are copied as-is, while cost and guild entries with ItemId 0 are
                // skipped. The table branch therefore uses two grids whenever any non-zero paid or
                // guild item exists.
                for (int l = 0; l < this.refdata.FreeRewardLength; l++)
                {
                    list.Add(this.refdata.FreeReward(l).Value.ItemId);
                    list2.Add(this.refdata.FreeReward(l).Value.ItemNum);
                }
                for (int m = 0; m < this.refdata.CostRewardLength; m++)
                {
                    if (this.refdata.CostReward(m).Value.ItemId != 0)
                    {
                        list3.Add(this.refdata.CostReward(m).Value.ItemId);
                        list4.Add(this.refdata.CostReward(m).Value.ItemNum);
                    }
                }
                for (int n = 0; n < this.refdata.GuildRewardLength; n++)
                {
                    if (this.refdata.GuildReward(n).Value.ItemId != 0)
                    {
                        list3.Add(this.refdata.GuildReward(n).Value.ItemId);
                        list4.Add(this.refdata.GuildReward(n).Value.ItemNum);
                    }
                }
                this.isTwoReward = (list3.Count > 0);
                ALUGUICommon.setLabelTxt(this.wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(this.refdata.Name));
            }
            ALUGUICommon.setLabelTxt(this.wnd.desTxt, SLGLanguageSqlite.instance.getLanguage(this.refdata.Des));
            if (this.isTwoReward)
            {
                this.twoRewardItemGrid1.showWnd();
                // Grid 1 shows the free rewards and grid 2 the paid and guild rewards, each
                // aligned left.
                this.twoRewardItemGrid1.InitData(list, list2, false, false);
                this.twoRewardItemGrid1.moveToLeft();
                this.twoRewardItemGrid2.showWnd();
                this.twoRewardItemGrid2.InitData(list3, list4, false, false);
                this.twoRewardItemGrid2.moveToLeft();
                ALUGUICommon.setGameObjEnable(this.wnd.oneRewardGo, false);
                ALUGUICommon.setGameObjEnable(this.wnd.twoRewardGo, true);
                if (this.sdkGoodsInfo != null)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.twoRewardPriceTxt, this.sdkGoodsInfo.getShowPrice());
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.twoRewardPriceTxt, "没有SDK数据");
                }
                // Stage 2 switches the free button to its received text and hides the button.
                if (this.giftInfo.getFreeItemsStage() == 2)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.twoRewardBtnStageTxt, SLGLanguageSqlite.instance.GetLanguage("HaveReceived"));
                    ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn1, false);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.twoRewardBtnStageTxt, SLGLanguageSqlite.instance.GetLanguage("FreeCollection"));
                    ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn1, true);
                }
                // A paid stage of 2 replaces the price label with the purchased text, overriding
                // the price set just above.
                if (this.giftInfo.getPayItemsStage() == 2)
                {
                    ALUGUICommon.setLabelTxt(this.wnd.twoRewardPriceTxt, SLGLanguageSqlite.instance.GetLanguage("AlreadyPurchased"));
                    ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn2, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn2, true);
                }
            }
            else
            {
                this.oneRewardItemGrid.showWnd();
                this.oneRewardItemGrid.InitData(list, list2, false, false);
                this.oneRewardItemGrid.moveToLeft();
                ALUGUICommon.setGameObjEnable(this.wnd.oneRewardGo, true);
                ALUGUICommon.setGameObjEnable(this.wnd.twoRewardGo, false);
            }
            // The countdown label shows only when the manager holds end-time data for this gift.
            // UpdateTime is called at once so the label is filled before the first timer tick.
            this.isNeedUpdateTime = Singleton<RechargeGiftMgr>.instance.IsHaveGiftTimeData(this.giftId);
            if (this.isNeedUpdateTime)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.timeTxt, true);
                this.UpdateTime(null);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(this.wnd.timeTxt, false);
            }
        }

        /// <summary>
        /// Remaining seconds are the delta from client time to the gift's stored time. A negative
        /// value is clamped to 0 and closes the window, and 0 is still written to the label.
        /// </summary>
        private void UpdateTime(object _obj)
        {
            if (!this.isNeedUpdateTime)
            {
                return;
            }
            this.remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<RechargeGiftMgr>.instance.GetRechargeGiftTimeData(this.giftId), TimeUtil.GetCurrentTimeByClient());
            if (this.remainTime < 0)
            {
                this.remainTime = 0;
                base.hideWnd();
            }
            ALUGUICommon.setLabelTxt(this.wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(this.remainTime, false));
        }

        /// <summary>
        /// Hides the window if another gift is shown, or if the one-grid layout has nothing left to
        /// claim. It also hides when the paid side is already at stage 2. Otherwise only the free
        /// button is marked received and hidden.
        /// </summary>
        public void RefreshFreeGift(int _giftId)
        {
            if (_giftId != this.giftId)
            {
                base.hideWnd();
                return;
            }
            if (!this.isTwoReward)
            {
                base.hideWnd();
                return;
            }
            if (this.giftInfo.getPayItemsStage() == 2)
            {
                base.hideWnd();
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.twoRewardBtnStageTxt, SLGLanguageSqlite.instance.GetLanguage("HaveReceived"));
                ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn1, false);
            }
        }

        /// <summary>
        /// Mirror of RefreshFreeGift for the paid side: hides the window if the free side is
        /// already claimed. Otherwise it marks the price label purchased and hides the pay button.
        /// </summary>
        public void RefreshPayGift(int _giftId)
        {
            if (_giftId != this.giftId)
            {
                base.hideWnd();
                return;
            }
            if (this.giftInfo.getFreeItemsStage() == 2)
            {
                base.hideWnd();
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.twoRewardPriceTxt, SLGLanguageSqlite.instance.GetLanguage("AlreadyPurchased"));
                ALUGUICommon.setGameObjEnable(this.wnd.twoRewardBuyBtn2, false);
            }
        }

        /// <summary>
        /// Picks the first list position whose gift id matches before showing. If none matches,
        /// index keeps its old value, which after a hide is -1 and becomes 0 in _onShowWnd.
        /// </summary>
        public void OpenWnd(int _giftId)
        {
            for (int i = 0; i < Singleton<RechargeGiftMgr>.instance.TriggerGiftList.Count; i++)
            {
                if (_giftId == Singleton<RechargeGiftMgr>.instance.TriggerGiftList[i].getGiftId())
                {
                    this.index = i;
                    break;
                }
            }
            base.showWnd();
        }
    }
}

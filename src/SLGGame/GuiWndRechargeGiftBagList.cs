/*
 * Runs a tabbed recharge and gift-bag window with six sub-panels. Each time it is shown, it sends
 * server-info and gift-list requests. RefreshData stores the gift list it receives and redraws
 * whichever tab toggle is on. Each toggle routes through RefreshUiRightInfo, which hides every
 * panel and opens the chosen one with gifts filtered by their GiftDocTable type. curTabType and
 * gifts are the shared state. The sub-panels built in _onWndInitDone must exist before any tab
 * refresh, and discard resets the tab to None.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.Events;

namespace SLGGame
{
    public partial class GuiWndRechargeGiftBagList : SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>
    {
        public GuiWndRechargeGiftBagList() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath => GuiMonoRechargeGiftBagList.assetPath;

        protected override string _monoObjName => GuiMonoRechargeGiftBagList.objName;

        protected override ALResourceCore _resourceCore => SLGGameResModule.instance;

        /// <summary>
        /// Each sub-panel is discarded and then nulled. The tab is reset to None so the next show
        /// treats the window as unselected, and OnClickFirstPayGoto may then choose a tab.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.firstPayWnd != null)
            {
                this.firstPayWnd.discard();
                this.firstPayWnd = null;
            }

            if (this.rechargeGiftWnd != null)
            {
                this.rechargeGiftWnd.discard();
                this.rechargeGiftWnd = null;
            }

            if (this.monthCardWnd != null)
            {
                this.monthCardWnd.discard();
                this.monthCardWnd = null;
            }

            if (this.diamondGiftWnd != null)
            {
                this.diamondGiftWnd.discard();
                this.diamondGiftWnd = null;
            }

            if (this.weekGiftWnd != null)
            {
                this.weekGiftWnd.discard();
                this.weekGiftWnd = null;
            }

            if (this.monthGiftWnd != null)
            {
                this.monthGiftWnd.discard();
                this.monthGiftWnd = null;
            }

            this.curTabType = RechargeGiftBagListWndTabType.None;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            // Replies are not awaited. Tabs draw from whatever gifts already holds until
            // RefreshData supplies a new list.
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_013_GetServerInfo());
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_001_GiftInfoList());
            // The first-pay toggle appears only while the manager reports a first-buy gift.
            // Otherwise it is hidden, and if the first-pay tab or no tab is current, another tab
            // is picked. On the first show gifts may still be null, so that pick does nothing
            // until RefreshData runs.
            if (Singleton<RechargeGiftMgr>.instance.isHaveFirstBuyGift)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.firstPayTog, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(this.wnd.firstPayTog, false);
                if (this.curTabType == RechargeGiftBagListWndTabType.FirstPay || this.curTabType == RechargeGiftBagListWndTabType.None)
                    this.OnClickFirstPayGoto();
            }

            this.RefreshDayRewardRedIcon();
        }

        protected override void _onWndInitDone()
        {
            if (!(null != this.wnd))
                return;
            // All six panels are created here. RefreshUiRightInfo calls hideWnd on each one
            // without a null check.
            this.firstPayWnd = new GuiWndSubFirstPay(this.wnd.firstPayWnd);
            this.rechargeGiftWnd = new GuiWndSubRechargeGift(this.wnd.rechargeGiftWnd);
            this.monthCardWnd = new GuiWndSubMonthCard(this.wnd.monthCardWdn);
            this.diamondGiftWnd = new GuiWndSubDiamondGift(this.wnd.diamondGiftWnd);
            this.weekGiftWnd = new GuiWndSubWeekGift(this.wnd.weekGiftWnd);
            this.monthGiftWnd = new GuiWndSubMonthGift(this.wnd.monthGiftWnd);
            ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new System.Action<GameObject>(this.OnClickCloseBtn));
            // Setting a toggle's isOn in code also fires these listeners, and OnClickFirstPayGoto
            // relies on that to switch tabs.
            this.wnd.firstPayTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickFirstPayTog));
            this.wnd.limitTimeSaleTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickLimitTimeSaleTog));
            this.wnd.monthCardTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickMonthCardTog));
            this.wnd.weekGiftTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickWeekGiftTog));
            this.wnd.monthGiftTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickMonthGiftTog));
            this.wnd.diamondGiftTog.onValueChanged.AddListener(new UnityAction<bool>(this.OnClickDiamondGiftTog));
            // The first-pay panel starts visible while curTabType is still None, so the first tab
            // selection always runs a full refresh.
            this.firstPayWnd.showWnd();
        }

        private void OnClickCloseBtn(GameObject _go)
        {
            this.OnReturn();
        }

        private void OnClickFirstPayTog(bool _isOn)
        {
            // Only the turn-on event acts. A toggle being switched off causes no refresh.
            if (!_isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.FirstPay);
        }

        private void OnClickLimitTimeSaleTog(bool _isOn)
        {
            if (!_isOn)
                return;
            // Passing false means re-selecting the current tab is skipped by the same-tab guard in
            // RefreshUiRightInfo.
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.LimitTimeSale, false);
        }

        private void OnClickMonthCardTog(bool _isOn)
        {
            if (!_isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.MonthCard, false);
        }

        private void OnClickWeekGiftTog(bool _isOn)
        {
            if (!_isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.WeekGift, false);
        }

        private void OnClickMonthGiftTog(bool _isOn)
        {
            if (!_isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.MonthGift, false);
        }

        private void OnClickDiamondGiftTog(bool _isOn)
        {
            if (!_isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.DiamondGift, false);
        }

        public void RefreshData(System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _gifts)
        {
            // The list is stored even while the window is hidden, so the next show and tab click
            // use the latest data.
            this.gifts = _gifts;
            if (!this.isShow)
                return;
            // This repeats the first-pay visibility check from _onShowWnd, now with gifts set, so
            // a tab fallback can actually happen.
            if (Singleton<RechargeGiftMgr>.instance.isHaveFirstBuyGift)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.firstPayTog, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(this.wnd.firstPayTog, false);
                if (this.curTabType == RechargeGiftBagListWndTabType.FirstPay || this.curTabType == RechargeGiftBagListWndTabType.None)
                    this.OnClickFirstPayGoto();
            }

            // Each tab that is on is redrawn with _immediatelyRefresh true, which bypasses the
            // same-tab guard. The current panel is therefore rebuilt from the new gift list.
            if (this.wnd.firstPayTog.isOn)
                this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.FirstPay, true);
            if (this.wnd.limitTimeSaleTog.isOn)
                this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.LimitTimeSale, true);
            if (this.wnd.monthCardTog.isOn)
                this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.MonthCard, true);
            if (this.wnd.weekGiftTog.isOn)
                this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.WeekGift, true);
            if (this.wnd.monthGiftTog.isOn)
                this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.MonthGift, true);
            if (!this.wnd.diamondGiftTog.isOn)
                return;
            this.RefreshUiRightInfo(RechargeGiftBagListWndTabType.DiamondGift, true);
        }

        public void RefreshUiRightInfo(RechargeGiftBagListWndTabType _type, bool _immediatelyRefresh = false)
        {
            // Selecting the tab that is already shown does nothing unless a forced refresh is
            // requested.
            if (this.curTabType == _type && !_immediatelyRefresh)
                return;
            this.curTabType = _type;
            // Every panel is hidden first so that only the chosen one is visible afterward.
            this.firstPayWnd.hideWnd();
            this.rechargeGiftWnd.hideWnd();
            this.monthCardWnd.hideWnd();
            this.diamondGiftWnd.hideWnd();
            this.monthGiftWnd.hideWnd();
            this.weekGiftWnd.hideWnd();
            switch (this.curTabType)
            {
                case RechargeGiftBagListWndTabType.FirstPay:
                    this.firstPayWnd.showWnd();
                    break;
                case RechargeGiftBagListWndTabType.LimitTimeSale:
                    // If gifts is null, this tab leaves every panel hidden.
                    if (this.gifts != null)
                    {
                        System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _giftInfo = new System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo>();
                        for (int index = 0; index < this.gifts.Count; ++index)
                        {
                            if (GiftDocTable.ContainsKey(this.gifts[index].getGiftId()))
                            {
                                GiftDoc forKey = GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId());
                                // This tab collects gifts of FirstPay or Activity type. Ids
                                // missing from GiftDocTable are skipped rather than looked up.
                                if (forKey.Type == EnumGiftType.FirstPay || forKey.Type == EnumGiftType.Activity)
                                    _giftInfo.Add(this.gifts[index]);
                            }
                        }

                        this.rechargeGiftWnd.OpenWnd(_giftInfo);
                    }
                    break;
                case RechargeGiftBagListWndTabType.MonthCard:
                    // There are two card slots, and 0 means not found. Among Month-type gifts, ids
                    // 60001 or 60003 fill the first slot and 60002 or 60004 fill the second. A
                    // later match overwrites an earlier one. For example, gifts [60003, 60002]
                    // give giftId1 = 60003 and giftId2 = 60002.
                    int giftId1 = 0;
                    int giftId2 = 0;
                    for (int index = 0; this.gifts != null && index < this.gifts.Count; ++index)
                    {
                        if (GiftDocTable.ContainsKey(this.gifts[index].getGiftId()) && GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.Month)
                        {
                            if (this.gifts[index].getGiftId() == 60001 || this.gifts[index].getGiftId() == 60003)
                                giftId1 = this.gifts[index].getGiftId();
                            if (this.gifts[index].getGiftId() == 60002 || this.gifts[index].getGiftId() == 60004)
                                giftId2 = this.gifts[index].getGiftId();
                        }
                    }

                    // A slot still empty falls back to the manager's MonthlyCardInfos using the
                    // same id pairs. A slot with no match in either source reaches OpenWnd as 0.
                    if (giftId1 == 0)
                    {
                        for (int index = 0; index < Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos.Count; ++index)
                        {
                            if (Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId() == 60001 || Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId() == 60003)
                                giftId1 = Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId();
                        }
                    }

                    if (giftId2 == 0)
                    {
                        for (int index = 0; index < Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos.Count; ++index)
                        {
                            if (Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId() == 60002 || Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId() == 60004)
                                giftId2 = Singleton<RechargeGiftMgr>.instance.MonthlyCardInfos[index].getGiftId();
                        }
                    }
                    this.monthCardWnd.OpenWnd(giftId1, giftId2);
                    break;
                case RechargeGiftBagListWndTabType.WeekGift:
                    if (this.gifts != null)
                    {
                        System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _giftInfo = new System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo>();
                        for (int index = 0; index < this.gifts.Count; ++index)
                        {
                            // This tab keeps gifts of WeekGift type. An empty filtered list is
                            // still passed to the panel.
                            if (GiftDocTable.ContainsKey(this.gifts[index].getGiftId()) && GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.WeekGift)
                                _giftInfo.Add(this.gifts[index]);
                        }

                        this.weekGiftWnd.OpenWnd(_giftInfo);
                    }
                    break;
                case RechargeGiftBagListWndTabType.MonthGift:
                    if (this.gifts != null)
                    {
                        System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _giftInfo = new System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo>();
                        for (int index = 0; index < this.gifts.Count; ++index)
                        {
                            // This tab keeps gifts of MonthGift type.
                            if (GiftDocTable.ContainsKey(this.gifts[index].getGiftId()) && GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.MonthGift)
                                _giftInfo.Add(this.gifts[index]);
                        }

                        this.monthGiftWnd.OpenWnd(_giftInfo);
                    }
                    break;
                case RechargeGiftBagListWndTabType.DiamondGift:
                    if (this.gifts != null)
                    {
                        System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _giftInfo = new System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo>();
                        for (int index = 0; index < this.gifts.Count; ++index)
                        {
                            // The diamond tab keeps gifts of Pay type.
                            if (GiftDocTable.ContainsKey(this.gifts[index].getGiftId()) && GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.Pay)
                                _giftInfo.Add(this.gifts[index]);
                        }

                        this.diamondGiftWnd.OpenWnd(_giftInfo);
                    }
                    break;
            }
        }

        /// <summary>
        /// Picks a fallback tab by turning on a toggle, whose listener then calls
        /// RefreshUiRightInfo. A gift of FirstPay or Activity type, WeekGift type or MonthGift type
        /// selects the limit-time-sale toggle. If none match, the diamond toggle is selected. The
        /// scans run in that order, and the first hit returns.
        /// </summary>
        public void OnClickFirstPayGoto()
        {
            // With no gift list, there is nothing to choose from, so the current selection stays.
            if (this.gifts == null)
                return;
            for (int index = 0; index < this.gifts.Count; ++index)
            {
                GiftDoc forKey = GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId());
                if (forKey.Type == EnumGiftType.FirstPay || forKey.Type == EnumGiftType.Activity)
                {
                    this.wnd.limitTimeSaleTog.isOn = true;
                    return;
                }
            }

            for (int index = 0; index < this.gifts.Count; ++index)
            {
                if (GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.WeekGift)
                {
                    this.wnd.limitTimeSaleTog.isOn = true;
                    return;
                }
            }

            for (int index = 0; index < this.gifts.Count; ++index)
            {
                if (GiftDocTable.GiftDocsByKey(this.gifts[index].getGiftId()).Type == EnumGiftType.MonthGift)
                {
                    this.wnd.limitTimeSaleTog.isOn = true;
                    return;
                }
            }

            // This is reached only when no gift matched the three earlier scans, including an
            // empty list.
            this.wnd.diamondGiftTog.isOn = true;
        }

        public void RefreshMonthCard()
        {
            // The month-card panel is refreshed only while its tab is current.
            if (this.curTabType != RechargeGiftBagListWndTabType.MonthCard)
                return;
            this.monthCardWnd.RefreshHeroMonthlyCardInfo();
            this.monthCardWnd.RefreshKingMonthlyCardInfo();
        }

        public void RefreshDayRewardBtn()
        {
            // The daily-reward button lives on the limit-time-sale panel, so it is refreshed only
            // while that tab is current.
            if (this.curTabType != RechargeGiftBagListWndTabType.LimitTimeSale)
                return;
            this.rechargeGiftWnd.RefreshDayRewardBtn();
        }

        public void RefreshDayRewardRedIcon()
        {
            // The red icon shows while the manager reports that the recharge daily reward has not
            // been taken.
            ALUGUICommon.setGameObjEnable(this.wnd.redIconGo, !Singleton<RechargeGiftMgr>.instance.IsGetRechargeDailyReward);
        }
    }
}

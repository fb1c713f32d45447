/*
 * Drives the recharge gift panel. Once its mono is ready, it wires the daily reward button to a
 * server request and builds a gift grid over the mono's grid container. OpenWnd switches between
 * the filled grid and an empty placeholder, depending on the gift list. Each show re-reads the
 * daily reward flag from RechargeGiftMgr, so the button and its claimed marker match the latest
 * state. Discarding tears down the grid it created.
 */
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GuiWndSubRechargeGift : _ATALBasicUISubWnd<GuiMonoSubRechargeGift>
    {
        public GuiWndSubRechargeGift(GuiMonoSubRechargeGift _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Releases the grid built in _onWndInitDone and nulls it, so a second discard does
        /// nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.giftGrid != null)
            {
                this.giftGrid.discard();
                this.giftGrid = null;
            }
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            this.RefreshDayRewardBtn();
        }

        protected override void _onWndInitDone()
        {
            // The button handler and the grid are set up only when the mono exists; OpenWnd and
            // _onDiscard use giftGrid afterwards.
            if (null == base.wnd)
            {
            }
            else
            {
                ALUGUICommon.combineBtnClick(base.wnd.dayRewardBtn, new Action<GameObject>(this.onClickDayRewardBtn));
                this.giftGrid = new GuiWndSubRechargeGiftGrid(base.wnd.giftGrid);
            }
        }

        private void onClickDayRewardBtn(GameObject _obj)
        {
            // Only sends the claim request; the button is not changed here and follows
            // IsGetRechargeDailyReward the next time RefreshDayRewardBtn runs.
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_005_GainDailyLimitGift());
        }

        public void OpenWnd(List<GC2GS_GiftInfo> _gifts)
        {
            // An empty list shows the window with the grid hidden and the placeholder visible; a
            // non-empty one hides the placeholder and fills the grid before the window is shown.
            if (_gifts.Count <= 0)
            {
                base.showWnd();
                this.giftGrid.hideWnd();
                ALUGUICommon.setGameObjEnable(base.wnd.nullGo, true);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(base.wnd.nullGo, false);
                this.giftGrid.showWnd();
                this.giftGrid.InitData(_gifts);
                base.showWnd();
            }
        }

        public void RefreshDayRewardBtn()
        {
            // The button and the claimed marker take opposite values of the same flag, so exactly
            // one of them is visible.
            ALUGUICommon.setGameObjEnable(base.wnd.dayRewardBtn, !Singleton<RechargeGiftMgr>.instance.IsGetRechargeDailyReward);
            ALUGUICommon.setGameObjEnable(base.wnd.dayRewardGetGo, Singleton<RechargeGiftMgr>.instance.IsGetRechargeDailyReward);
        }
    }
}

/*
 * Shows the weekly gift panel using the same gift grid type as the recharge gift panel. The grid
 * is built once the mono is ready, OpenWnd toggles between the filled grid and the empty
 * placeholder, and discarding releases the grid. Unlike the recharge panel, it has no daily reward
 * button.
 */
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GuiWndSubWeekGift : _ATALBasicUISubWnd<GuiMonoSubWeekGift>
    {
        public GuiWndSubWeekGift(GuiMonoSubWeekGift _wnd) : base(_wnd)
        {
        }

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
        }

        protected override void _onWndInitDone()
        {
            if (null == base.wnd)
            {
            }
            else
            {
                this.giftGrid = new GuiWndSubRechargeGiftGrid(base.wnd.giftGrid);
            }
        }

        public void OpenWnd(List<GC2GS_GiftInfo> _gifts)
        {
            // Same order as the recharge panel: an empty list shows the placeholder and hides the
            // grid, and a non-empty one fills the grid before showing the window.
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
    }
}

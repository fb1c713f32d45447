/*
 * Shows a list of gift entries in a grid, or a placeholder object when the list is empty. The grid
 * wrapper is created once wnd exists and is discarded with the window.
 */
using GarvaFen;
using ArkCrossEngine;
using WCGGuiWnd;

namespace SLGGame
{
    public partial class GuiWndSubMonthGift : _ATALBasicUISubWnd<GuiMonoSubMonthGift>
    {
        public GuiWndSubMonthGift(GuiMonoSubMonthGift _wnd) : base(_wnd)
        {
        }
        
        protected override void _onWndInitDone()
        {
            if(null == wnd)
            {
                return;
            }
            giftGrid = new GuiWndSubRechargeGiftGrid(wnd.giftGrid);
        }
        
        protected override void _onShowWnd()
        {
        }
        
        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            if (giftGrid != null)
            {
                giftGrid.discard();
                giftGrid = null;
            }
        }

        /// <summary>
        /// An empty list shows the window with the grid hidden and the placeholder on. Otherwise
        /// the placeholder is hidden and the grid is filled before the window is shown. A null list
        /// is not checked.
        /// </summary>
        public void OpenWnd(System.Collections.Generic.List<GC2GS.GC2GS_GiftInfo> _gifts)
        {
            if(_gifts.Count == 0)
            {
                showWnd();
                giftGrid.hideWnd();
                ALUGUICommon.setGameObjEnable(wnd.nullGo, true);
                return;
            }
            
            
            ALUGUICommon.setGameObjEnable(wnd.nullGo, false);
            giftGrid.showWnd();
            giftGrid.InitData(_gifts);
            showWnd();

        }
        
    }
}

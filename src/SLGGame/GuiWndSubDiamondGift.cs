/*
 * Sub window that lists diamond bags. OpenWnd shows the window, creates the diamond item wrappers
 * on its first call and fills one slot per bag, hiding any unused slots. _onDiscard disposes those
 * wrappers, and the other lifecycle hooks do nothing.
 */
using GC2GS;
using SLGGame.RefData;
using OpenResource;
using System;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
namespace SLGGame
{
    public partial class GuiWndSubDiamondGift : _ATALBasicUISubWnd<GuiMonoSubDiamondGift>
    {

        public GuiWndSubDiamondGift(GuiMonoSubDiamondGift _wnd)
            : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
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
            if (diamondItemList != null)
            {
                for (var i = 0; i < diamondItemList.Count; i++)
                {
                    diamondItemList[i].discard();
                }
                // Setting the list to null makes a later OpenWnd rebuild the wrappers from the
                // view's slots.
                diamondItemList = null;
            }
        }

        public void OpenWnd(List<GC2GS_GiftInfo> _diamondBags)
        {
            // The window is shown first, and the slots are filled afterwards only when the view
            // exists.
            showWnd();
            if (null == wnd)
            {
                return;
            }

            if (diamondItemList == null)
            {
                diamondItemList = new List<GuiWndRechargeGiftDiamonItem>();
                for (var i = 0; i < wnd.diamondItemList.Length; i++)
                {
                    diamondItemList.Add(new GuiWndRechargeGiftDiamonItem(wnd.diamondItemList[i]));
                }
            }
            // For example, with 6 slots and 4 bags, slots 0 to 3 get data and slots 4 and 5 are
            // hidden.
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

/*
 * Builds the recharge gift grid. InitData splits the server gift list into ordinary gifts and
 * pay-type gifts, dropping ids missing from the gift table, and sizes the grid to the ordinary
 * gifts plus one extra cell. On refresh, cells below the ordinary count show one gift each, and
 * the extra last cell receives the whole pay-type list. The click-go flag on RechargeGiftMgr is
 * cleared, and GuiWndRechargeGift is refreshed, when a fourth cell is refreshed or when the grid
 * holds at most three cells.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public class GuiWndRechargeGiftGrid : _AALUGUIBasicGridSubWnd<GuiMonoRechargeGiftGridItem, GuiMonoRechargeGiftGrid, GuiWndRechargeGiftGridItem>
    {
        /// <summary>
        /// Non-pay gifts, one per grid cell, in server order.
        /// </summary>
        private List<GC2GS.GC2GS_GiftInfo> gifts = new List<GC2GS.GC2GS_GiftInfo>();


        /// <summary>
        /// Pay-type gifts, all handed to the final cell together.
        /// </summary>
        private List<GC2GS.GC2GS_GiftInfo> diamondGifts = new List<GC2GS.GC2GS_GiftInfo>();


        public GuiWndRechargeGiftGrid(GuiMonoRechargeGiftGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GuiWndRechargeGiftGridItem _createItemWnd(GuiMonoRechargeGiftGridItem _itemMono)
        {
            return new GuiWndRechargeGiftGridItem(_itemMono);
        }

        protected override void _onDiscard()
        {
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
        }

        protected override void _refreshItemwnd(GuiWndRechargeGiftGridItem _itemWnd, int _itemIdx)
        {
            // Bound is all gifts, not the cell count. For example, 2 ordinary and 3 pay gifts give
            // 3 cells against a bound of 5.
            if (gifts.Count + diamondGifts.Count <= _itemIdx)
            {
                return;
            }

            ///大井第三档刷新
            if (_itemIdx >= gifts.Count)
            {
                // With 2 ordinary gifts, index 2 is the extra cell and gets the diamond list.
                _itemWnd.setDiamondBagInfo(diamondGifts);
            }
            else
            {
                _itemWnd.setGiftBagInfo(gifts[_itemIdx],_itemIdx);
            }

            // Refreshing index 3 or beyond means a fourth cell exists, so the flag is turned off.
            if (_itemIdx >= 3)
            {
                RechargeGiftMgr.instance.isShowClickGo = false;
                GuiWndRechargeGift.instance.RefreshClickGo();
            }

        }

        /// <summary>
        /// Clears both lists first, so repeated calls rebuild from scratch.
        /// </summary>
        public void InitData(List<GC2GS.GC2GS_GiftInfo> _gifts)
        {
            gifts.Clear();
            diamondGifts.Clear();
            ///最后一个钻石选项
            for(int i = 0; i < _gifts.Count; i++)
            {
                if (RefData.GiftDocTable.ContainsKey(_gifts[i].getGiftId()))
                {
                    var gift = RefData.GiftDocTable.GiftDocsByKey(_gifts[i].getGiftId());
                    if (gift.Type == RefData.EnumGiftType.Pay)
                    {
                        diamondGifts.Add(_gifts[i]);
                    }
                    else
                    {
                        gifts.Add(_gifts[i]);
                    }
                }
            }

            //大钻石挡
            setInitItemCount(gifts.Count + 1);

            // The extra cell is added even with no pay gifts, in which case it gets an empty list.
            // With 2 ordinary gifts there are 3 cells, so the flag is cleared here.
            if (gifts.Count + 1 <= 3)
            {
                RechargeGiftMgr.instance.isShowClickGo = false;
                GuiWndRechargeGift.instance.RefreshClickGo();
            }

        }
    }
}

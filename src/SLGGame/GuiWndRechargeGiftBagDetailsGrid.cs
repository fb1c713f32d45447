/*
 * Shows a grid of reward items built from two parallel lists, one of item ids and one of counts.
 * InitData stores the lists and display flags, then sizes the grid to the id list. The base grid
 * creates an item window per cell through _createItemWnd and fills each cell through
 * _refreshItemwnd, which passes that index's id, count and both flags to the item.
 */
using GarvaFen;
using System;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GuiWndRechargeGiftBagDetailsGrid : _AALUGUIBasicGridSubWnd<GuiMonoRechargeGiftBagDetailsGridItem, GuiMonoRechargeGiftBagDetailsGrid, GuiWndRechargeGiftBagDetailsGridItem>
    {
        public GuiWndRechargeGiftBagDetailsGrid(GuiMonoRechargeGiftBagDetailsGrid _containerMono)
          : base(_containerMono)
        {
            // These defaults match the optional parameters of InitData, so both flags start
            // enabled before any data arrives.
            this.isShowName = true;
            this.isShowExtraGift = true;
        }

        protected override GuiWndRechargeGiftBagDetailsGridItem _createItemWnd(GuiMonoRechargeGiftBagDetailsGridItem _itemMono)
        {
            return new GuiWndRechargeGiftBagDetailsGridItem(_itemMono);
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

        protected override void _refreshItemwnd(GuiWndRechargeGiftBagDetailsGridItem _itemWnd, int _itemIdx)
        {
            // An index past the id list leaves the cell unchanged. The count list must be at least
            // as long as the id list: ids [5, 7] with counts [1] would fail when index 1 reads the
            // counts.
            if (this.rewardIdList.Count <= _itemIdx)
                return;
            _itemWnd.setItem(this.rewardIdList[_itemIdx], this.rewardNumList[_itemIdx], this.isShowName, this.isShowExtraGift);
        }

        public void InitData(List<int> _rewardIdList, List<int> _rewardNumList, bool _isShowName = true, bool _isShowExtraGift = true)
        {
            this.isShowName = _isShowName;
            this.rewardIdList = _rewardIdList;
            this.rewardNumList = _rewardNumList;
            this.isShowExtraGift = _isShowExtraGift;
            // The cell count comes only from the id list, so rewardNumList is never used to size
            // the grid.
            this.setInitItemCount(this.rewardIdList.Count);
        }
    }
}

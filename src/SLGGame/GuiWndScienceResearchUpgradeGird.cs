using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndScienceResearchUpgradeGird
    {
        #region override
        /// <summary>
        /// Wires each new row's buttons to this grid's handlers, so every row, whatever its kind,
        /// reports clicks back here.
        /// </summary>
        protected override GuiWndScienceResearchUpgradeItem _createItemWnd(GuiMonoBuildingUpgradeItem _itemMono)
        {
            GuiWndScienceResearchUpgradeItem _item = new GuiWndScienceResearchUpgradeItem(_itemMono);
            _item.speedClickAction = _onClickSpeedBtn;
            _item.freeClickAction = _onClickFreeBtn;
            _item.jumpClickAction = _onClickJumpBtn;
            _item.buyClickAction = _onClickBuyBtn;
            return _item;
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
            // Clearing the action stops RefreshQueueUpdateTime from updating rows while the grid
            // is hidden.
            refreshUpdateTimeAction = null;
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            // Set again on every show, which re-enables timer updates for the rows.
            refreshUpdateTimeAction = _refreshUpdateTime;
        }

        protected override void _onWndInitDone()
        {
        }
        #endregion
    }
}

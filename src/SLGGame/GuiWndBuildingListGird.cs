/*
 * Drives the left-hand building list on the building upgrade screen. InitData loads
 * CityBuildModel.canUpgradeList, makes the entry at the given index the selection and sizes the
 * grid to the list. Each row reports clicks to _onClickItem. It ignores the row that is already
 * selected, forwards the model through itemCallback and then itemSelectCallback, whose handler
 * stores the new uid in skipId and re-highlights every row. While the window is shown, a
 * once-a-second timer message refreshes each row's countdown, and hiding the window unsubscribes
 * it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 建筑升级界面, 左侧列表Grid
    /// </summary>
    public partial class GuiWndBuildingListGird : GarvaFen._AALUGUIBasicGridSubWnd<GuiMonoBuildingListItem, GuiMonoBuildingListGrid, GuiWndBuildingListItem>
    {
        #region override

        public GuiWndBuildingListGird(GuiMonoBuildingListGrid _containerMono) : base(_containerMono)
        {
            this.itemList = new List<GuiWndBuildingListItem>();
        }

        protected override GuiWndBuildingListItem _createItemWnd(GuiMonoBuildingListItem _itemMono)
        {
            var _itemWnd = new GuiWndBuildingListItem(_itemMono);
            // Every row routes its button clicks to the grid, so the selection check in
            // _onClickItem applies to all rows.
            _itemWnd.itemCallback = _onClickItem;

            return _itemWnd;
        }

        protected override void _onDiscard()
        {
            // Dropping both delegates releases the handlers the grid holds once it is discarded.
            itemSelectCallback = null;
            itemCallback = null;
        }

        protected override void _onHideWnd()
        {
            // Pairs with the registration in _onShowWnd, so the per-second refresh stops while the
            // list is hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        protected override void _onWndInitDone()
        {
            //监听item的选择
            if (null == wnd)
            {
                return;
            }

            // Set only once the window exists. Without it, clicks still reach itemCallback but the
            // highlight does not move.
            itemSelectCallback = _onSelectItem;
        }

        protected override void _refreshItemwnd(GuiWndBuildingListItem _itemWnd, int _itemIdx)
        {
            if (infoList == null)
            {
                return;
            }

            // Indices past the list pass null, and SetItemInfo returns on null without changing
            // the row.
            if (_itemIdx >= infoList.Count)
            {
                _itemWnd.SetItemInfo(null);
                return;
            }

            var info = infoList[_itemIdx];
            _itemWnd.SetItemInfo(info);
            // Highlights the row whose building uid equals skipId, the currently selected
            // building.
            _itemWnd._onSelectItemBtn(info.BuildingUid == skipId);
        }

        protected void _refreshItemUpdate(GuiWndBuildingListItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null || infoList == null)
            {
                return;
            }
            _itemWnd._update();
        }

        protected void _refreshSelectItem(GuiWndBuildingListItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null || infoList == null)
            {
                return;
            }
            if (_itemIdx >= infoList.Count)
            {
                return;
            }
            _itemWnd._onSelectItemBtn(infoList[_itemIdx].BuildingUid == skipId);
        }

        #endregion

        public void InitData(System.Action<BaseBuildingModel> _callBack, int index)
        {
            infoList = Singleton<CityBuildModel>.instance.canUpgradeList;
            InitAllItem(_callBack, index); 
        }

        private void InitAllItem(System.Action<BaseBuildingModel> _callBack, int index)
        {
            if (infoList == null)
            {
                this.setInitItemCount(0);
                return;
            }

            // The building at index becomes the initial selection, so index must fall inside the
            // list.
            skipId = infoList[index].BuildingUid;
            this.setInitItemCount(infoList.Count);
            if (_callBack != null)
            {
                // The caller receives the initially selected model directly, without any click.
                _callBack(infoList[index]);
            }
        }

        private void _update(object _objs)
        {
            refreshAllItem(_refreshItemUpdate);
        }

        private void _onSelectItem(long uid)
        {
            skipId = uid;
            refreshAllItem(_refreshSelectItem);
        }

        private void _onClickItem(BaseBuildingModel model)
        {
            // Clicking the row that is already selected does nothing, so the callbacks fire only
            // when the selection really changes.
            if (model.BuildingUid == skipId)
            {
                return;
            }
            if (itemCallback != null)
            {
                itemCallback(model);
            }
            if (itemSelectCallback != null)
            {
                // Runs after itemCallback, so skipId still holds the old uid while itemCallback
                // runs.
                itemSelectCallback(model.BuildingUid);
            }
        }
    }
}

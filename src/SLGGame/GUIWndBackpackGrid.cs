/*
 * Drives a backpack grid. setItemsList stores the item list and sets the cell count, and the base
 * grid then calls _refreshItemwnd for each cell. That method fills the cell and moves one shared
 * selection frame (wnd.goSelect) onto the selected reward, which is kept in _m_vSelectItemReward
 * and announced through UPDATE_ITEM_DETAILS messages. The same message is handled in
 * _onUpdateItemDetails to track the shown item, and both handlers are registered only while the
 * window is shown.
 */
using GarvaFen;
using UnityEngine;
using System.Collections.Generic;
using System;
using Entitas;
using LitJson;
namespace SLGGame
{
    public partial class GUIWndBackpackGrid : _AALUGUIBasicGridSubWnd<GUIMonoBackpackItem, 
        GUIMonoBackpackGrid, GUIWndBackpackItem>
    {
        public GUIWndBackpackGrid(GUIMonoBackpackGrid _containerMono): base(_containerMono)
        {
            _m_vLastTogType = ItemTogType.None;
        }
        protected override GUIWndBackpackItem _createItemWnd(GUIMonoBackpackItem _itemMono)
        {
            var _itemWnd = new GUIWndBackpackItem(_itemMono);
            // Every created cell routes its click delegate to OnClick, so a click selects that
            // cell and publishes its details.
            _itemWnd._m_dClickItemDelegate += OnClick;
            return _itemWnd;
        }
        protected override void _refreshItemwnd(GUIWndBackpackItem _itemWnd, int _itemIdx)
        {
            // An index past the data list happens when the grid has more cells than items; such
            // cells are cleared with null data.
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                _itemWnd.SetItemData( null, false, true, true);
            }
            else
            {
                _itemWnd.SetItemData(_m_lItemDataList[_itemIdx], false, true, true);
                // While no item is shown in details (item is null), the first refreshed cell with
                // a valid itemIdx becomes the default selection; this uses the cell's own itemIdx,
                // not _itemIdx.
                if (this.item == null && _itemWnd.itemIdx !=-1 && _m_lItemDataList.Count>0 ) {
                        // 默认选中时更新数据
                        SetSelectItem(true, _itemWnd.itemIdx);
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS,new SlgMsgItemDetails(true, _itemWnd));
                }
                else if(_m_lItemDataList[_itemIdx] == _m_vSelectItemReward)
                {
                    // A reused cell that now shows the stored selected reward (reference
                    // comparison) gets the frame back and republishes details.
                    SetSelectItem(true, _itemIdx);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS,new SlgMsgItemDetails(true, _itemWnd));
                }else if (this.wnd.goSelect.transform.parent == _itemWnd.wnd.transform)
                {
                    // The frame still sits under this cell while the cell now shows another
                    // reward, so the frame is hidden.
                    SetSelectItem(false);
                }
            }
        }
        /// <summary>
        /// 设置选中框
        /// </summary>
        /// <param name="_show">是否显示</param>
        /// <param name="index"></param>
        private void SetSelectItem(bool _show, int _index = 0)
        {
            // On an empty list this returns without hiding the frame; it also keeps the index
            // lookup below in range.
            if (this._m_lItemDataList.Count == 0)
            {
                return;
            }
            
            this.wnd.goSelect.SetActive(_show);
            if (_show)
            {
                this._m_vSelectItemReward = _m_lItemDataList[_index];
                // The lookup key is sid when positive, else refId, the same rule getIndexWndItem
                // matches on; for example sid 0 and refId 1005 give key 1005.
                long refId = _m_vSelectItemReward.sid <= 0 ? _m_vSelectItemReward.refId : _m_vSelectItemReward.sid;
                // Returns null when no built cell holds that reward; the frame is then shown under
                // its previous parent.
                var _item= getIndexWndItem(refId);
                if (_item!=null)
                {
                    this.wnd.goSelect.transform.SetParent(getIndexWndItem(refId).getGameObj().transform);
                    // Zero anchoredPosition puts the frame at its anchor point inside the new
                    // parent cell.
                    this.wnd.goSelect.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
                }
            }
        }
        /// <summary>
        /// 点击某个物品图标, 那么选中它
        /// </summary>
        /// <param name="_item">Item.</param>
        private void OnClick(GUIWndBackpackItem _item)
        {
            SetSelectItem(true,_item.itemIdx);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS,new SlgMsgItemDetails(true, _item));
        }
        #region overrided methodes
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ITEM_DETAILS, new MsgCallBack(_onUpdateItemDetails));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ITEM_MERGE, new MsgCallBack(_onItemMerge));
        }

        protected override void _onHideWnd()
        {
            // Mirrors the registrations made in _onShowWnd.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ITEM_DETAILS, new MsgCallBack(_onUpdateItemDetails));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ITEM_MERGE, new MsgCallBack(_onItemMerge));
        }
        protected override void _onReset()
        {
            _m_lItemDataList.Clear();
            _m_vLastTogType = ItemTogType.None;
        }

        protected override void _onDiscard()
        {
            // After discard the list is null, and _onWndInitDone creates a fresh list.
            _m_lItemDataList = null;
            _m_vLastTogType = ItemTogType.None;
        }
        protected override void _onWndInitDone()
        {
            _m_lItemDataList = new List<ItemReward>(); ;
        }
        #endregion
        #region public methods
        /// <summary>
        /// 设置grid的物品
        /// </summary>
        /// <param name="_type">Type.</param>
        /// <param name="_recordInfoList">Record info list.</param>
        public void setItemsList(ItemTogType  _type, List<ItemReward> _recordInfoList)
        {
            // A null list is ignored, so the previous list, count and tab type stay.
            if (_recordInfoList == null)
            {
                return;
            }
            animTime = 0;
            // The animation plays only when the list switches between empty and non-empty: 0 to 5
            // plays forward, 5 to 0 plays backward, 3 to 7 plays nothing.
            if (lastItemCount != _recordInfoList.Count)
            {
                if (lastItemCount == 0 && _recordInfoList.Count > 0)
                {
                    PlayAnimation(true);
                }
                if (lastItemCount > 0 && _recordInfoList.Count == 0)
                {
                    PlayAnimation(false);
                }
            }
            // The caller's list is kept by reference, so later changes to it show on the next
            // refresh.
            _m_lItemDataList = _recordInfoList;
            lastItemCount = _recordInfoList.Count;
            _m_vLastTogType = _type;
            // 更新数量
            if (_m_lItemDataList == null)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lItemDataList.Count);
            }
        }

        /// <summary>
        /// 获取当前 index 下，某个存在的物品项
        /// </summary>
        /// <returns>The indexed wnd item.</returns>
        /// <param name="_id">Identifier.</param>
            public GUIWndBackpackItem getIndexWndItem(long _id)
            {
                { return getFirstItemWnd((_item) => {
                    // Matches with the same sid-or-refId rule as SetSelectItem and returns the
                    // first built cell that fits.
                    return _item.ItemRewardData.sid <= 0 ? _item.ItemRewardData.refId == _id : _item.ItemRewardData.sid == _id; }); }
        }
        #endregion

       
        #region private callback methods
        private void _onUpdateItemDetails(object _objs)
        {
            // The payload is cast directly, so any other type throws here.
            var _param = (SlgMsgItemDetails)_objs;
            var _isShow = _param.isShow;
            if (!_isShow)
            {
                // 不显示右侧面板
                item = null;
            }
            else
            {
                item = _param.item;
            }
            
        }

        private void _onItemMerge(object _objs)
        {
            // Merge handling only acts when the selected reward's count has dropped to zero.
            if (_m_vSelectItemReward != null && _m_vSelectItemReward.count == 0)
            {
                // clear目前还存在问题，显示会出错，解决方法是重置一下，让它清空并且可用
                SetSelectItem(true,0);
                moveToTop();
                forceRefreshAllItem();
                
                if (_m_lItemDataList.Count == 0)
                {
                    // Nothing is left, so the selection is cleared and the details panel is told
                    // to hide.
                    this._m_vSelectItemReward = null;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS, new SlgMsgItemDetails(false,null));
                }
                else
                {
	                long refId = _m_vSelectItemReward.sid <= 0 ? _m_vSelectItemReward.refId : _m_vSelectItemReward.sid;
                    // The selection is now the first entry; the cell lookup can return null if
                    // that entry has no built cell.
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS,new SlgMsgItemDetails(true, getIndexWndItem(refId)));
                }
            }
        }
        #endregion

        private void PlayAnimation (bool _show)
        {
            if (_show)
            {
                // Opening plays the clip forward from its start.
                wnd.animation["Win_BackpackOne"].speed = 1f;
                wnd.animation["Win_BackpackOne"].time = 0f;
                wnd.animation.Play("Win_BackpackOne");
            }
            else
            {
                // Closing plays the same clip backward from its end.
                wnd.animation["Win_BackpackOne"].speed = -1f;
                wnd.animation["Win_BackpackOne"].time = wnd.animation ["Win_BackpackOne"].length;
                wnd.animation.Play("Win_BackpackOne");
            }
            // animTime holds the clip length; setItemsList resets it to zero before deciding
            // whether to play.
            animTime = wnd.animation ["Win_BackpackOne"].length;
        }
    }
}

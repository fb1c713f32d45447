/*
 * Shows a scrolling grid of equipment entries and keeps one entry selected, remembered both as the
 * clicked item window and as its sid. setItemsList stores the data and usage type and sets the
 * slot count. Each slot refresh fills the slot, sets its select frame, and clicks the first entry
 * if nothing is selected yet. While shown, the grid listens for a message that replaces the
 * selection and one that removes entries by sid.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndEquipInfoGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoEquipInfoItem, GUIMonoEquipInfoGrid, GUIWndEquipInfoItem>
    {
        public GUIWndEquipInfoGrid(GUIMonoEquipInfoGrid _gridMono) : base(_gridMono)
        {
             clickEquipSid = -1;
        }

        #region override

        protected override GUIWndEquipInfoItem _createItemWnd(GUIMonoEquipInfoItem _itemMono)
        {
            GUIWndEquipInfoItem wnd = new GUIWndEquipInfoItem(_itemMono);
            // Clicks on any item route back to OnClick, so the grid owns the single selection.
            wnd._m_dClickItemDelegate += OnClick;
            return wnd;
        }

        protected override void _refreshItemwnd(GUIWndEquipInfoItem _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                _itemWnd.SetDataInfo(null, EquipUsageType.None);

            }
            else
            {
                _itemWnd.SetDataInfo(_m_lItemDataList[_itemIdx], equipUsageType);
                // Slots are reused for different entries, so the frame is set on every refresh,
                // which turns it off for any entry whose sid is not the remembered one.
                _itemWnd.SetSelectFrame(curClickItem != null && _itemWnd.Info.sid == clickEquipSid);
                if (curClickItem==null && _m_lItemDataList.Count>0)
                {
                    // Selects the slot showing the first entry, matched by sid rather than by slot
                    // index.
                    OnClick(getFirstItemWnd(_item => _item.Info.sid==_m_lItemDataList[0].sid));
                }
            }
        }

        protected override void _onWndInitDone()
        {
            curClickItem = null;
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_LIST_DEL, OnUpdateEquipListRemove);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_LIST_DEL, OnUpdateEquipListRemove);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion

        #region ExtM

        /// <summary>
        /// 点击事件
        /// </summary>
        private void OnClick(GUIWndEquipInfoItem _info)
        {
            if (curClickItem != null)
            {
                // The old frame is switched off first so the previous selection does not stay lit.
                curClickItem.SetSelectFrame(false);
            }
            curClickItem = _info;
            if (curClickItem != null)
            {
                curClickItem.SetSelectFrame(true);
                // The sid is only updated for a non-null item, so OnClick(null) clears the current
                // item but keeps the old sid.
                clickEquipSid = curClickItem.Info.sid;
            }
        }



        public void SetFirstItem()
        {
            GUIWndEquipInfoItem _item = getFirstItemWnd(_item1 => _item1.itemIdx == 0);
            if (_item != null)
            {
                OnClick(_item);
            }
        }

        public void Clear()
        {
            clickEquipSid = 0;
            curClickItem = null;
            // Dropping the selection means the next refresh that has data auto-selects the first
            // entry again.
            moveToTop();
        }

        #endregion



        public void setItemsList(List<EquipmentInfo> _recordInfoList , EquipUsageType _equipUsageType)
        {
            if (null == _recordInfoList) return;
            // The caller's list is kept by reference, so OnUpdateEquipListRemove removes entries
            // from that same list.
            _m_lItemDataList = _recordInfoList;
            equipUsageType = _equipUsageType;
            if (_m_lItemDataList == null)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lItemDataList.Count);
            }
        }

        #region 刷新逻辑
        private void OnUpdateEquipDetails(object _objs)
        {
            GUIWndEquipInfoItem _item = (GUIWndEquipInfoItem)_objs;
            // Only the item reference changes; select frames and clickEquipSid are left as they
            // were.
            curClickItem = _item;
        }

        private void OnUpdateEquipListRemove(object _objs)
        {
            List<long> sids = (List<long>)_objs;
            for (int i = 0; i < sids.Count; i++)
                {
                    // For an sid with no match, Find returns null, and removing null leaves the
                    // list as it was unless it holds null entries.
                    _m_lItemDataList.Remove(_m_lItemDataList.Find(x => x.sid == sids[i]));
                }
            setUpdateItemCount(_m_lItemDataList.Count);
        }



        #endregion
    }
}

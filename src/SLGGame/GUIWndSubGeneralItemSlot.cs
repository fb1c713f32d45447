/*
 * Shows one reward slot that holds a backpack item view and a sign button. A click on either
 * reports the slot index and the stored reward. SetItem resets the slot, stores the reward, and
 * shows the item and the sign only when the reward is non-null.
 */
using System;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndSubGeneralItemSlot : GarvaFen._ATALBasicUISubWnd<GUIMonoSubGeneralItemSlot>
    {
        private int slotIndex;
        private GUIWndBackpackItem item;
        /// <summary>
        /// Stored even when null, so click delegates may receive a null reward for an empty slot.
        /// </summary>
        internal ItemReward itemRewardData;

        public Action<int, ItemReward> _m_dClickItemDelegate;
        public Action<int, ItemReward> _m_dClickItemSignDelegate;

        public GUIWndSubGeneralItemSlot(GUIMonoSubGeneralItemSlot _wnd, int _index) : base(_wnd)
        {
            slotIndex = _index;
        }

        protected override void _onWndInitDone()
        {
            // Without a mono item, the slot still stores data and forwards clicks but shows no
            // item.
            if (null != wnd.monoItem)
            {
                item = new GUIWndBackpackItem(wnd.monoItem);
            }
            wnd.btnClick.combineBtnClick(OnClickItem);
            wnd.btnItemSign.combineBtnClick(OnClickItemSign);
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

        }

        void OnClickItem(GameObject _go)
        {
            if (_m_dClickItemDelegate != null)
            {
                _m_dClickItemDelegate(slotIndex, itemRewardData);
            }
        }

        void OnClickItemSign(GameObject _go)
        {
            if (_m_dClickItemSignDelegate != null)
            {
                _m_dClickItemSignDelegate(slotIndex, itemRewardData);
            }
        }

        public void SetItem(ItemReward _info)
        {
            // Resetting first hides the sign and clears the previous item before the new data is
            // applied.
            Clear();

            itemRewardData = _info;
            //如果空物品
            if (item != null)
            {
                if (_info != null)
                {
                    item.SetItemData(_info, true, true, true);
                    item.showWnd();
                    // The sign button can only be reached while an item is shown.
                    wnd.btnItemSign.setGameObjEnable();
                }
                else
                {
                    item.hideWnd();
                    wnd.btnItemSign.setGameObjDisable();
                }
            }
        }

        void Clear()
        {
            wnd.btnItemSign.setGameObjDisable();
            if (item != null)
            {
                item.resetWnd();
            }
        }
    }
}

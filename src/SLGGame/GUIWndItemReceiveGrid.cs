/*
 * Lays out reward rows in a grid and reuses row windows across calls, asking the container for new
 * rows only when a list grows. SetItemList fills and shows one row per reward, hides any surplus
 * rows, and queues new heroes for the first-acquisition window. ShowHeroNext then steps through
 * that queue one click at a time. SetDrawItemList fills rows the same way but leaves them hidden.
 * SetItemFirstDrop toggles the first-drop marker and number by row index, and clicking a row opens
 * an item tooltip.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndItemReceiveGrid : GarvaFen._ATALUGUISubWndBasicContainer<GUIMonoBackpackItem, GUIMonoItemReceiveGrid,GUIWndBackpackItem>
    {
        // the grid's own rows (addItemWnd keeps each row in the container's list as well)
        private List<GUIWndBackpackItem> _m_lItemWndList;
        public GUIWndItemReceiveGrid(GUIMonoItemReceiveGrid _containerMono) : base(_containerMono)
        {
            // Created here rather than in _onWndInitDone, so SetItemList can clear it on its first
            // call.
            needShowHeroIdList = new List<int>();
        }

        public List<GUIWndBackpackItem> ItemWndList{get{return _m_lItemWndList;}}

        protected override GUIWndBackpackItem _createItemWnd(GUIMonoBackpackItem _itemMono)
        {
            return new GUIWndBackpackItem(_itemMono);
        }
        protected override void _onHideWnd()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
            int i;
            // Each row is discarded before the list is dropped; the list stays null until
            // _onWndInitDone runs again.
            if (_m_lItemWndList != null)
            {
                for (i = 0; i < _m_lItemWndList.Count; i++)
                {
                    _m_lItemWndList[i].discard();
                }
                _m_lItemWndList.Clear();

                _m_lItemWndList = null;
            }
        }
        protected override void _onWndInitDone()
        {
            if (wnd == null)
            {
                return;
            }
            // SetItemList, SetDrawItemList and SetItemFirstDrop all index this list, so they need
            // init to have run with a non-null wnd.
            _m_lItemWndList = new List<GUIWndBackpackItem>();
        }

        void OnClick(GUIWndBackpackItem _item)
        {
            // Hero, hero card and hero card shard items are looked up by reference id; every other
            // type passes its full item data.
            if (_item.ItemData.itemRef.ItemType == RefData.EnumItemType.Hero ||
                _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCard ||
                _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCardShard)
            {
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else
            {
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }

        List<int> needShowHeroIdList;
        public void SetItemList(List<ItemReward> _itemInfoList, bool _showName = true, bool _showNumber = true)
        {
            needShowHeroIdList.Clear();
            GUIWndBackpackItem _itemWnd = null;
            for (int i = 0; i < _itemInfoList.Count; i++)
            {
                // A row is added only when the reward list is longer than the rows already built;
                // if addItemWnd returns null, that reward is skipped.
                if (i >= _m_lItemWndList.Count)
                {
                    _itemWnd = addItemWnd();
                    if (_itemWnd == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_itemWnd);
                }

                _itemWnd = _m_lItemWndList[i];
                _itemWnd.SetItemData(_itemInfoList[i], _showName, _showNumber, true);
                _itemWnd._m_dClickItemDelegate += OnClick;
                _itemWnd.showWnd();

                var _first = _itemInfoList[i];
                // A hero, or a hero card whose count is -1, is queued as a new hero to announce.
                if (_first.itemType == RefData.EnumItemType.Hero ||
                    (_first.itemType == RefData.EnumItemType.HeroCard && _itemInfoList[i].count == -1))
                {
                    needShowHeroIdList.Add(_first.refId);
                }
            }

            //有新英雄弹出英雄解锁界面
            if (needShowHeroIdList.Count > 0)
            {
                // Only the first queued hero opens now; ShowHeroNext opens the rest as that window
                // is clicked.
                GUIWndFirstAcquisitionHero.instance.OpenWnd(needShowHeroIdList[0]);
                GUIWndFirstAcquisitionHero.instance._m_dClickWndDelegate = ShowHeroNext;
            }

            // For example, 3 rewards on a grid with 5 rows hide rows 3 and 4, so leftovers from an
            // earlier, longer list disappear.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        private void ShowHeroNext()
        {
            // Drops the hero just shown. For example, queue [a, b] becomes [b] and b opens; the
            // next click empties the queue and clears the delegate.
            needShowHeroIdList.RemoveAt(0);
            if (needShowHeroIdList.Count > 0)
            {
                GUIWndFirstAcquisitionHero.instance.OpenWnd(needShowHeroIdList[0]);
                GUIWndFirstAcquisitionHero.instance._m_dClickWndDelegate = ShowHeroNext;
            }
            else
            {
                GUIWndFirstAcquisitionHero.instance._m_dClickWndDelegate = null;
            }
        }

        public void SetDrawItemList(List<ItemReward> _itemInfoList)
        {
            GUIWndBackpackItem _itemWnd = null;
            for (int i = 0; i < _itemInfoList.Count; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _itemWnd = addItemWnd();
                    if (_itemWnd == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_itemWnd);
                }

                _itemWnd = _m_lItemWndList[i];
                _itemWnd.SetItemData(_itemInfoList[i], true, true, true);
                _itemWnd._m_dClickItemDelegate += OnClick;
                // Unlike SetItemList, every filled row is left hidden.
                _itemWnd.hideWnd();
            }

            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        public void SetItemFirstDrop(int _index)
        {
            // Rows before _index show the first-drop marker and the number; with _index 2, rows 0
            // and 1 show them and the rest hide them.
            for (var i = 0; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].wnd.goFirstDrop.setGameObjEnable(i < _index);
                _m_lItemWndList[i].wnd.number.setGameObjEnable(i < _index);
            }
        }
    }
}

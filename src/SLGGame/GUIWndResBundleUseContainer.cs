/*
 * Fills a scrolling list with one GUIWndResBundleUseItem row per resource bundle and reuses the
 * row windows between refreshes. RefreshItem by type walks ResBundleTable and puts owned bundles
 * first; for every type except gold, it then appends the unowned bundles, which can be bought.
 * Rows are added on demand, and unneeded rows are hidden, never removed. _m_vItemList is created
 * in _onWndInitDone, so every refresh needs initialisation first.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndResBundleUseContainer : _ATALUGUISubWndBasicContainer<GUIMonoResBundleUseItem, GUIMonoResBundleUseContainer, GUIWndResBundleUseItem>
    {
        public GUIWndResBundleUseContainer(GUIMonoResBundleUseContainer _gridMono) : base(_gridMono)
        {
            // Backing list for the id overload, which clears it on each call.
            items = new List<ItemInfo>();
        }
        protected override GUIWndResBundleUseItem _createItemWnd(GUIMonoResBundleUseItem _itemMono)
        {
            return new GUIWndResBundleUseItem(_itemMono);
        }
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            _m_vItemList = new List<GUIWndResBundleUseItem>();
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

        public void RefreshItem(SLGGame.RefData.EnumItemType _type, bool _moveToTop = true)
        {
            List<ItemInfo> _itemList = new List<ItemInfo>();
            List<SLGGame.RefData.ResBundle> _itemEmptyList = new List<SLGGame.RefData.ResBundle>();
            // Tracks the largest Quantity among owned bundles, but only while the parent window is
            // in cost mode (CostNum >= 0); otherwise it stays -1.
            int _maxCostNeedQuantity = -1;
            for (int i = 0; i < SLGGame.RefData.ResBundleTable.Count; i++)
            {
                SLGGame.RefData.ResBundle _bundle = SLGGame.RefData.ResBundleTable.ResBundles(i);
                if (_bundle.ItemType == _type)
                {
                    ItemInfo _item = new ItemInfo();
                    _item.SetData(_bundle.Id);
                    if (_item.count > 0)
                    {
                        _itemList.Add(_item);
                        if (SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.CostNum >= 0 && _maxCostNeedQuantity < _bundle.Quantity)
                        {
                            _maxCostNeedQuantity = _bundle.Quantity;
                        }
                    }
                    else
                    {
                        _itemEmptyList.Add(_bundle);
                    }
                }
            }

            // Gold lists owned bundles only, while other types list unowned bundles after the
            // owned ones. For example, bundles A (3 owned), B (0) and C (1) give A, C, B for wood,
            // but only A, C for gold.
            if (_type != SLGGame.RefData.EnumItemType.Gold)
            {
                for (int i = 0; i < _itemEmptyList.Count; i++)
                {
                    ItemInfo _item;
                    _item = new ItemInfo();
                    _item.SetData(_itemEmptyList[i].Id);
                    _itemList.Add(_item);
                }
            }

            // The empty tip appears only when nothing is listed; for a non-gold type that happens
            // only when the table has no bundle of that type.
            ALUGUICommon.setGameObjEnable(wnd.goEmptyTip, (_itemList.Count == 0));

            // With 5 pooled rows and 3 entries, rows 0 to 2 are refreshed and shown and rows 3 and
            // 4 are hidden. With 2 pooled rows and 3 entries, one row is added.
            for (int i = 0; i < _itemList.Count; i++)
            {
                if (_m_vItemList.Count <= i)
                {
                    GUIWndResBundleUseItem _item = addItemWnd();
                    _m_vItemList.Add(_item);
                }
                _m_vItemList[i].RefreshItem(_itemList[i]);
                _m_vItemList[i].showWnd();
            }
            for (int i = _itemList.Count; i < _m_vItemList.Count; i++)
            {
                _m_vItemList[i].hideWnd();
            }

            if (_moveToTop)
            {
                moveToTop();
            }
        }

        /// <summary>
        /// Builds ItemInfo values from the ids into the shared items list and hands it to the list
        /// overload, which always scrolls to the top.
        /// </summary>
        public void RefreshItem(List<int> _itemSids)
        {
            items.Clear();
            for (int i = 0; i < _itemSids.Count; i++)
            {
                items.Add(new ItemInfo(_itemSids[i]));
            }
            RefreshItem(items);
        }

        public void RefreshItem(List<ItemInfo> _items)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                if (_m_vItemList.Count <= i)
                {
                    GUIWndResBundleUseItem _item = addItemWnd();
                    _m_vItemList.Add(_item);
                }
                _m_vItemList[i].RefreshItem(_items[i]);
                _m_vItemList[i].showWnd();
            }
            for (int i = _items.Count; i < _m_vItemList.Count; i++)
            {
                _m_vItemList[i].hideWnd();
            }

            moveToTop();
        }
    }
}

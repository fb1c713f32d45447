/*
 * Wraps a reusable grid of recharge shop item windows. SetItemList supplies the goods, and
 * setItemCount leads the base grid to create item windows and call _refreshItemwnd to bind each
 * index to a goods entry. Item windows met during binding are recorded once, so showing, hiding,
 * resetting and discarding the grid can pass those calls on to them.
 */
namespace SLGGame
{
    public partial class GUIWndRechargeShopGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoRechargeShopItem, GUIMonoRechargeShopGrid, GUIWndRechargeShopItem>
    {
        public GUIWndRechargeShopGrid(GUIMonoRechargeShopGrid _gridMono) : base(_gridMono)
        {
        }
        protected override GUIWndRechargeShopItem _createItemWnd(GUIMonoRechargeShopItem _itemMono)
        {
            return new GUIWndRechargeShopItem(_itemMono);
        }
        /// <summary>
        /// Indexes past the goods count are left untouched, which covers the grid asking for more
        /// cells than there are goods.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndRechargeShopItem _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= _m_vGoodsInfoList.Count)
            {
                return;
            }

            _itemWnd.RefreshItem(_m_vGoodsInfoList[_itemIdx]);

            if (false == _m_vShopItemList.Contains(_itemWnd))
            {
                _m_vShopItemList.Add(_itemWnd);
            }
        }

        /// <summary>
        /// Both lists are created here, so SetItemList and the show and hide loops depend on init
        /// having run first.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_vGoodsInfoList = new System.Collections.Generic.List<GoodsInfo>();
            _m_vShopItemList = new System.Collections.Generic.List<GUIWndRechargeShopItem>();
        }

        protected override void _onShowWnd()
        {
            if (null != _m_vShopItemList)
            {
                for (int i = 0; i < _m_vShopItemList.Count; i++)
                {
                    _m_vShopItemList[i].showWnd();
                }
            }
        }

        protected override void _onHideWnd()
        {
            if (null != _m_vShopItemList)
            {
                for (int i = 0; i < _m_vShopItemList.Count; i++)
                {
                    _m_vShopItemList[i].hideWnd();
                }
            }
        }

        /// <summary>
        /// Reset clears the goods and resets every recorded item before forgetting them, keeping
        /// the lists for reuse; discard instead hides the items and drops both lists.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_vGoodsInfoList)
            {
                _m_vGoodsInfoList.Clear();
            }

            if (null != _m_vShopItemList)
            {
                for (int i = 0; i < _m_vShopItemList.Count; i++)
                {
                    _m_vShopItemList[i].resetWnd();
                }
                _m_vShopItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_vGoodsInfoList)
            {
                _m_vGoodsInfoList.Clear();
            }
            _m_vGoodsInfoList = null;

            if (null != _m_vShopItemList)
            {
                for (int i = 0; i < _m_vShopItemList.Count; i++)
                {
                    _m_vShopItemList[i].hideWnd();
                }
                _m_vShopItemList.Clear();
                _m_vShopItemList = null;
            }
        }

        /// <summary>
        /// A non-null list is kept by reference, not copied, so the caller's later changes to it
        /// reach the grid; null empties the current list instead. The grid is then resized to the
        /// goods count and scrolled back to its left edge.
        /// </summary>
        public void SetItemList(System.Collections.Generic.List<GoodsInfo> _list)
        {
            if (null == _list)
            {
                _m_vGoodsInfoList.Clear();
            }
            else
            {
                _m_vGoodsInfoList = _list;
            }
            setItemCount(_m_vGoodsInfoList.Count);
            moveToLeft();
        }        
    }
}

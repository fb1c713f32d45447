/*
 * Shows a list of goods records as rows of shop item windows and reuses those rows across
 * refreshes. RefreshContainer adds a row only when there are more goods than cached rows. It then
 * fills and shows rows in list order and hides any rows left over. Hiding, reset and discard all
 * act on the same cached row list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using UnityEngine.EventSystems;
using DG.Tweening;

namespace SLGGame
{
    /// <summary>
    /// 商店item列表
    /// </summary>
    public partial class GUIWndShopContainer : _ATALUGUISubWndBasicContainer<GUIMonoShopItem, GUIMonoShopContainer, GUIWndShopItem>
    {
        public GUIWndShopContainer(GUIMonoShopContainer _containerMono) : base(_containerMono)
        {

        }

        public List<GUIWndShopItem> ItemList
        {
            get
            {
                return _m_vShopItemList;
            }
        }

        protected override GUIWndShopItem _createItemWnd(GUIMonoShopItem _itemMono)
        {
            return new GUIWndShopItem(_itemMono);
        }

        /// <summary>
        /// The row list is created here, and RefreshContainer uses it without a null check, so it
        /// must not be called after _onDiscard has set the list to null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_vShopItemList = new List<GUIWndShopItem>();
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            // Hiding the container hides every cached row, which also makes each row drop its
            // message subscriptions.
            if (null != _m_vShopItemList)
            {
                for (int i = 0; i < _m_vShopItemList.Count; ++i)
                {
                    _m_vShopItemList[i].hideWnd();
                }
            }
        }

        /// <summary>
        /// Reset only drops the references held in the list; it does not hide or discard the row
        /// windows.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_vShopItemList)
            {
                _m_vShopItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_vShopItemList)
            {
                _m_vShopItemList.Clear();
            }
            _m_vShopItemList = null;
        }

        public void RefreshContainer(List<GoodsInfo> _list)
        {
            // A null list leaves the current rows exactly as they were.
            if (null == _list) { return; }

            // For example, with 5 cached rows and 3 goods, rows 0–2 are refreshed and shown and
            // rows 3–4 are hidden; with 7 goods, two new rows are appended first.
            for(int i = 0; i < _list.Count; ++i)
            {
                if(_m_vShopItemList.Count <= i)
                {
                    _m_vShopItemList.Add(addItemWnd());
                }

                _m_vShopItemList[i].RefreshItem(_list[i]);
                _m_vShopItemList[i].showWnd();
            }

            for(int i = _list.Count; i < _m_vShopItemList.Count; ++i)
            {
                _m_vShopItemList[i].hideWnd();
            }

            // The list is moved to the top after every refresh, so a refresh does not keep the
            // previous scroll position.
            moveToTop();
        }
    }
}

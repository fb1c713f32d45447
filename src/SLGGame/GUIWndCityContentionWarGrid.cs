/*
 * Scrolling grid that shows one item per main-city id. setItemsList stores the id list, resets the
 * remembered tutorial item, sets the row count and scrolls to the top. The base grid then calls
 * _refreshItemwnd for each visible row. The item window bound to index 0 is kept so the tutorial
 * can reach its position object.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndCityContentionWarGrid :
    _AALUGUIBasicGridSubWnd<GUIMonoCityContentionWarItem, GUIMonoCityContentionWarGrid, GUIWndCityContentionWarItem>
    {
        public GUIWndCityContentionWarGrid(GUIMonoCityContentionWarGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndCityContentionWarItem _createItemWnd(GUIMonoCityContentionWarItem _itemMono)
        {
            return new GUIWndCityContentionWarItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndCityContentionWarItem _itemWnd, int _itemIdx)
        {
            // Rows past the end of the data get SetData(0), which the item window ignores, so they
            // keep whatever they showed before.
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                _itemWnd.SetData(0);
                return;
            }
            _itemWnd.SetData(_m_lItemDataList[_itemIdx]);
            // The tutorial item is whichever item window was last bound to index 0, so it follows
            // item reuse as the grid scrolls.
            if (_itemIdx == 0)
                _m_vTutorialItem = _itemWnd;
        }

        protected override void _onWndInitDone()
        {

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

        public void setItemsList(List<int> _recordInfoList)
        {
            // A null list returns early and leaves the previous data and row count in place.
            if (null == _recordInfoList)
            {
                return;
            }
            _m_lItemDataList = _recordInfoList;
            _m_vTutorialItem = null;
            if (null == _m_lItemDataList)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lItemDataList.Count);
            }

            moveToRealTop();
        }

        public GameObject GetTutorialPosGo()
        {
            if (_m_vTutorialItem != null)
                return _m_vTutorialItem.GetTutorialPosGo();
            return null;
        }
    }
}

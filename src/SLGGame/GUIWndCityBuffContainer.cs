/*
 * Shows a list of city buff rows inside one container sub-window, reusing row windows from call to
 * call instead of rebuilding them. SetItemList fills the first rows from the given buff infos in
 * order, creates rows through the base class's addItemWnd only when it needs more than it has, and
 * hides any rows left over. The row list is created in _onWndInitDone, so SetItemList only works
 * after the window has finished initialising.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using XLua;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndCityBuffContainer : _ATALUGUISubWndBasicContainer<GUIMonoCityBuffItem,GUIMonoCityBuffContainer,GUIWndCityBuffItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndCityBuffItem> _m_lItemWndList;
        public GUIWndCityBuffContainer(GUIMonoCityBuffContainer _containerMono):base(_containerMono)
        {

        }

        protected override GUIWndCityBuffItem _createItemWnd(GUIMonoCityBuffItem _itemMono)
        {
            return new GUIWndCityBuffItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            // The list grows on demand and never shrinks, so rows made for a longer list stay
            // around, hidden, for later calls.
            _m_lItemWndList = new List<GUIWndCityBuffItem>();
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

        public void SetItemList(List<CityBuffInfo> _itemInfoList)
        {
            // A null list returns at once and leaves the current rows as they were, shown or
            // hidden; an empty list instead hides every row.
            if (_itemInfoList == null)
            {
                return;
            }

            GUIWndCityBuffItem itemWnd = null;
            for (int i = 0; i < _itemInfoList.Count; ++i)
            {
                // A new row is made only when index i has no row yet. Example: with 3 rows and 5
                // infos, rows 3 and 4 are created here; with 5 rows and 5 infos, none are.
                if (i >= _m_lItemWndList.Count)
                {
                    //新建item 
                    itemWnd = addItemWnd();
                    if (itemWnd == null)
                    {
                        continue;
                    }

                    _m_lItemWndList.Add(itemWnd);
                }

                itemWnd = _m_lItemWndList[i];
                itemWnd.SetData(_itemInfoList[i]);
                itemWnd.showWnd();
            }

            // Rows past the end of the new list are hidden, not discarded. Example: with 5 rows
            // and 3 infos, rows 3 and 4 are hidden.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }






    }
}

/*
 * Lists heroes in a grid and opens the hero info window when an entry is clicked. setItemsList
 * stores the list, empties heroList and sets the slot count. Each refreshed slot that has data
 * gets its hero and is moved to the end of heroList, which _onWndInitDone creates.
 */
using System.Collections.Generic;
using System;
using DG.Tweening;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHeroIconListGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoHeroIconListItem, GUIMonoHeroIconListGrid, GUIWndHeroIconListItem>
    {
        public GUIWndHeroIconListGrid(GUIMonoHeroIconListGrid _gridMono) : base(_gridMono)
        {

        }

        #region 重载

        protected override GUIWndHeroIconListItem _createItemWnd(GUIMonoHeroIconListItem _itemMono)
        {
            GUIWndHeroIconListItem _item = new GUIWndHeroIconListItem(_itemMono);
            _item._m_dClickItemDelegate += OnClick;
            return _item;
        }

        protected override void _refreshItemwnd(GUIWndHeroIconListItem _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                // SetData ignores null, so a slot past the end keeps showing its previous hero.
                _itemWnd.SetData(null);
            }
            else
            {
                _itemWnd.SetData(_m_lItemDataList[_itemIdx]);
                // Removing before adding keeps each slot in heroList at most once, with the most
                // recently refreshed slot last.
                heroList.Remove(_itemWnd);
                heroList.Add(_itemWnd);
            }
        }

        protected override void _onWndInitDone()
        {
            heroList = new List<GUIWndHeroIconListItem>();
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

        #endregion

    

        private void OnClick(HeroModule.DataHero _data)
        {
            // The clicked hero is passed together with the whole data list.
            SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.OpenWnd(_data, _m_lItemDataList);
        }


        public void setItemsList(List<HeroModule.DataHero> _recordInfoList)
        {
            if (null == _recordInfoList) return;
            _m_lItemDataList = _recordInfoList;
            // Emptied so heroList is rebuilt only from slots refreshed with the new list.
            heroList.Clear();
            if (_m_lItemDataList == null)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lItemDataList.Count);
            }
        }
    }
}

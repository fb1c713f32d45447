/*
 * A grid of hero reward items that opens the hero preview when one is clicked. Every cell made by
 * _createItemWnd is subscribed to OnClick. OnClick gathers the refIds of the whole list in order
 * and passes them with the clicked id to GUIWndHeroInfoPreviewNEW, so that window's arrows step
 * through the heroes in grid order.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroManualListGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoHeroManualListItem, GUIMonoHeroManualListGrid, GUIWndHeroManualListItem>
    {
        public GUIWndHeroManualListGrid(GUIMonoHeroManualListGrid _gridMono) : base(_gridMono)
        {

        }

        #region ABasic
        protected override GUIWndHeroManualListItem _createItemWnd(GUIMonoHeroManualListItem _itemMono)
        {
            GUIWndHeroManualListItem item =  new GUIWndHeroManualListItem(_itemMono);

            item._m_dClickItemDelegate += OnClick;

            return item;
        }

        protected override void _refreshItemwnd(GUIWndHeroManualListItem _itemWnd, int _itemIdx)
        {
            // Cells past the end of the list are given null.
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                _itemWnd.SetData(null);
                return;
            }
            _itemWnd.SetData(_m_lItemDataList[_itemIdx]);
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
        #endregion

        private void OnClick(ItemReward _item)
        {
            List<int> heroIds = new List<int>();
            for(int i=0;i< _m_lItemDataList.Count;i++)
            {
                heroIds.Add(_m_lItemDataList[i].refId);
            }
            SLGBasicUIWnd<GUIWndHeroInfoPreviewNEW, GUIMonoHeroInfoPreviewNEW>.instance.OpenWnd(_item.refId, heroIds);
        }
        public void setItemsList(List<ItemReward> _recordInfoList)
        {
            // A null list is ignored and the old one is kept. Otherwise the list is stored by
            // reference and sets the cell count.
            if (null == _recordInfoList)
            {
                return;
            }

            _m_lItemDataList = _recordInfoList;

            if (null == _m_lItemDataList)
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

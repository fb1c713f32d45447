/*
 * Feeds a list of world city records into a grid of city item sub-windows. SetItemList stores the
 * list and sets the item count. The base grid then calls _refreshItemwnd for each item index to
 * bind the matching record.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndVisitCityGrid : _AALUGUIBasicGridSubWnd<GUIMonoVisitCityItem , GUIMonoVisitCityGrid , GUIWndVisitCityItem>
    {
        public GUIWndVisitCityGrid(GUIMonoVisitCityGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndVisitCityItem _createItemWnd(GUIMonoVisitCityItem _itemMono)
        {
            return new GUIWndVisitCityItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndVisitCityItem _itemWnd , int _itemIdx)
        {
            // An index past the end of the data list passes null, which SetData ignores, so that
            // item keeps whatever it showed before.
            if(_itemIdx >= _m_lItemDataList.Count)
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

        public void SetItemList(List<WorldCityInfo> _recordInfoList)
        {
            // A null list is ignored, which keeps the previously stored list and item count.
            if(null == _recordInfoList)
            {
                return;
            }
            
            _m_lItemDataList = _recordInfoList;
            if(null == _m_lItemDataList)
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

/*
 * Shows a scrolling grid of arena battle records. RefreshListData stores a record list and sets
 * the item count. The base grid then calls _refreshItemwnd for each slot, which hands the matching
 * record to a GUIWndArenaRecordGridItem built by _createItemWnd.
 */
namespace SLGGame
{

	using GarvaFen;

	using System.Collections.Generic;

	// U3DAutoGenHash=e1a1a751d37f488d8ce596f0fab93bf4

    public partial class GUIWndArenaRecordGrid : _AALUGUIBasicGridSubWnd<GUIMonoArenaRecordGridItem, GUIMonoArenaRecordGrid, GUIWndArenaRecordGridItem>
    {
        public GUIWndArenaRecordGrid(GUIMonoArenaRecordGrid _containerMono)
            : base(_containerMono)
        {
            // Starts with an empty list, so item refreshes that run before the first
            // RefreshListData find no record and return.
            recordList = new List<GC2GS.GC2GS_ArenaBattleRecordInfo>();
        }
        protected override GUIWndArenaRecordGridItem _createItemWnd(GUIMonoArenaRecordGridItem _itemMono)
        {
            return new GUIWndArenaRecordGridItem(_itemMono);
        }
        protected override void _onDiscard()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onWndInitDone()
        {
        }
        protected override void _refreshItemwnd(GUIWndArenaRecordGridItem _itemWnd, int _itemIdx)
        {
            // Returns without touching the item when there is no list or the index is past its
            // end, so such a slot keeps whatever it showed before.
            if (null == recordList)
            {
                return;
            }
            if (_itemIdx >= recordList.Count)
            {
                return;
            }

            _itemWnd.SetInfo(recordList[_itemIdx]);
        }

        public void RefreshListData(List<GC2GS.GC2GS_ArenaBattleRecordInfo> _recordList)
        {
            // Scrolls back to the top before the list is swapped for the caller's list. A null
            // list is treated as zero items, not as an error.
            moveToTop();
            recordList = _recordList;
            if (null == recordList)
            {
                setInitItemCount(0);
            }
            else
            {
                setInitItemCount(recordList.Count);
            }
        }

    }

}


//------------------Auto Generate Code Below-------------------
//      Do Not Modify the code bellow.
//      Anything you do here will be global effect.

#region U3DAutoGen
// U3DAutoGenHash=e1a1a751d37f488d8ce596f0fab93bf4
#endregion

#region U3DAutoGen
// U3DAutoGenHash=e1a1a751d37f488d8ce596f0fab93bf4
#endregion

/*
 * Lists every row of the arena rank reward table in a grid. RefreshListData sets one item per row.
 * _refreshItemwnd passes the row at each item's index, together with that index, to a
 * GUIWndArenaRewardPreviewGridItem.
 */
namespace SLGGame
{

	using GarvaFen;


	// U3DAutoGenHash=380ff40333b342f984bf01cc65a33b29

    public class GUIWndArenaRewardPreviewGrid : _AALUGUIBasicGridSubWnd<GUIMonoArenaRewardPreviewGridItem, GUIMonoArenaRewardPreviewGrid, GUIWndArenaRewardPreviewGridItem>
    {
        public GUIWndArenaRewardPreviewGrid(GUIMonoArenaRewardPreviewGrid _containerMono)
            : base(_containerMono)
        {
        }
        protected override GUIWndArenaRewardPreviewGridItem _createItemWnd(GUIMonoArenaRewardPreviewGridItem _itemMono)
        {

            return new GUIWndArenaRewardPreviewGridItem(_itemMono);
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
        protected override void _refreshItemwnd(GUIWndArenaRewardPreviewGridItem _itemWnd, int _itemIdx)
        {
            // An empty table leaves items untouched. Otherwise an item's index maps directly to
            // the table row with the same index.
            if (RefData.Arena1RankRewardDocTable.Count <= 0)
            {
                return;
            }
            _itemWnd.SetInfo(RefData.Arena1RankRewardDocTable.Arena1RankRewardDocs(_itemIdx), _itemIdx);
        }
        public void RefreshListData()
        {
            // Resets the scroll position, then sizes the grid from the table's current count, so
            // the list starts at the first bracket.
            moveToTop();
            setInitItemCount(RefData.Arena1RankRewardDocTable.Count);
        }
    }

}


//------------------Auto Generate Code Below-------------------
//      Do Not Modify the code bellow.
//      Anything you do here will be global effect.

#region U3DAutoGen
// U3DAutoGenHash=380ff40333b342f984bf01cc65a33b29
#endregion

#region U3DAutoGen
// U3DAutoGenHash=380ff40333b342f984bf01cc65a33b29
#endregion

/*
 * Drives a reusable grid of leaderboard rows. setItemsList stores the list and the player's rank
 * and sets the item count; the base grid then calls _refreshItemwnd to fill each cell by its
 * index.
 */
namespace SLGGame
{
    /// <inheritdoc />
    /// <summary> 活动排行的 格子界面 </summary>
    public partial class GUIWndActivityRankingGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoActivityRankingItem, GUIMonoActivityRankingGrid, GUIWndActivityRankingItem>
    {
        public GUIWndActivityRankingGrid (GUIMonoActivityRankingGrid _gridMono) : base(_gridMono)
        {
        }

        protected override GUIWndActivityRankingItem _createItemWnd(GUIMonoActivityRankingItem _itemMono)
        {
            return new GUIWndActivityRankingItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndActivityRankingItem _itemWnd, int _itemIdx)
        {
            // An index past the list passes null to the row, and the row's SetData then returns
            // without changing the cell.
            if (_itemIdx >= _m_lRankList.Count)
            {
                _itemWnd.SetData(null);
                return;
            }

            _itemWnd.SetData(_m_lRankList[_itemIdx]);
            // Runs after SetData so that the player's own row background replaces the rank
            // background.
            _itemWnd.SetMyRankBg(myRank);
        }

        protected override void _onWndInitDone()
        {
            _m_lRankList = new System.Collections.Generic.List<LeaderBoardPlayerInfo>();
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

        public void setItemsList(System.Collections.Generic.List<LeaderBoardPlayerInfo> _recordInfoList, int _myRank)
        {
            if (null == _recordInfoList)
            {
                return;
            }

            // The list is kept by reference, not copied, so later changes to the caller's list are
            // read on the next refresh.
            _m_lRankList = _recordInfoList;
            myRank = _myRank;

            if (null == _m_lRankList)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lRankList.Count);
            }
            // goNone is shown only when the list is empty.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goNone, _recordInfoList.Count == 0);
        }
    }
}

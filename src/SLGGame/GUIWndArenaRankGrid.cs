/*
 * Scrollable grid of arena ranking rows backed by one list of opponent records. RefreshListData
 * scrolls back to the top, keeps the given list and sets the item count from it, treating null as
 * zero items. The base grid then calls _refreshItemwnd for a row index, which hands the matching
 * record to a GUIWndArenaRankGridItem created by _createItemWnd.
 */
using GarvaFen;
using GC2GS;
using System.Collections.Generic;
using UnityEngine;

namespace  SLGGame
{
    public class GUIWndArenaRankGrid : _AALUGUIBasicGridSubWnd<GUIMonoArenaRankGridItem, GUIMonoArenaRankGrid, GUIWndArenaRankGridItem>
    {
        private List<GC2GS_Arena1OpponestInfo> rankerList;

        public GUIWndArenaRankGrid(GUIMonoArenaRankGrid _containerMono):base(_containerMono)
        {
            rankerList = new List<GC2GS_Arena1OpponestInfo>();
        }

        protected override GUIWndArenaRankGridItem _createItemWnd(GUIMonoArenaRankGridItem _itemMono)
        {
            return new GUIWndArenaRankGridItem(_itemMono);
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

        /// <summary>
        /// The guards cover a null list and an index past the list's end; in either case the row is
        /// left unchanged.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndArenaRankGridItem _itemWnd, int _itemIdx)
        {
            if (null == rankerList)
            {
                return;
            }
            if (_itemIdx >= rankerList.Count)
            {
                return;
            }
            _itemWnd.SetInfo(rankerList[_itemIdx]);
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        /// <param name="_rankerList"></param>
        public void RefreshListData(List< GC2GS_Arena1OpponestInfo> _rankerList)
        {
            moveToTop();
            // The list reference is kept, not copied, so later row refreshes read whatever that
            // list holds.
            rankerList = _rankerList;
            if (null == rankerList)
            {
                setInitItemCount(0);
            }
            else
            {
                setInitItemCount(rankerList.Count);
            }
        }
    }
}

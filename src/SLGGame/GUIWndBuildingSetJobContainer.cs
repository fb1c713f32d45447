/*
 * Lays out the job table as rows of three entries: the table count divided by three gives the
 * number of rows, and item windows are created on demand, reused on later refreshes, and hidden
 * when not needed. Each row is refreshed with the table index of its first entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBuildingSetJobContainer : GarvaFen._ATALUGUISubWndBasicContainer<
        GUIMonoBuildingSetJobItem,
        GUIMonoBuildingSetJobContainer,
        GUIWndBuildingSetJobItem>
    {
        public GUIWndBuildingSetJobContainer(GUIMonoBuildingSetJobContainer _containerMono) : base(_containerMono) { }

        protected override GUIWndBuildingSetJobItem _createItemWnd(GUIMonoBuildingSetJobItem _itemMono)
        {
            return new GUIWndBuildingSetJobItem(_itemMono);
        }
        protected override void _onWndInitDone()
        {
            // The item list exists only after init, so RefresContainer must not run before the
            // window is initialised.
            _m_wItemList = new List<GUIWndBuildingSetJobItem>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wItemList != null)
            {
                for (int i = 0; i < _m_wItemList.Count; i++)
                {
                    _m_wItemList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wItemList != null)
            {
                for (int i = 0; i < _m_wItemList.Count; i++)
                {
                    _m_wItemList[i].discard();
                }
                _m_wItemList = null;
            }
        }
        public void RefresContainer()
        {
            // Integer division drops any remainder: 10 table entries give 3 rows covering indices
            // 0 through 8.
            int rowCount = CastleAppointDocTable.Count / 3;
            for (int i = 0; i < rowCount; i++)
            {
                if (_m_wItemList.Count <= i)
                {
                    // Rows are created only when the list is shorter than needed, so a later
                    // refresh reuses earlier windows.
                    _m_wItemList.Add(addItemWnd());
                }
                // Row i starts at table index i × 3, so row 2 starts at index 6.
                _m_wItemList[i].RefreshItem(i * 3);
                _m_wItemList[i].showWnd();
            }
            // Rows left over from a larger earlier refresh are hidden rather than discarded.
            for (int i = rowCount; i < _m_wItemList.Count; i++)
            {
                _m_wItemList[i].hideWnd();
            }
        }

        /// <summary>
        /// Returns the first row's select button, or null when no row exists.
        /// </summary>
        public GameObject GetTutorialGo()
        {
            if (null != _m_wItemList && _m_wItemList.Count > 0)
            {
                return _m_wItemList[0].GetTutorialGo();
            }
            return null;
        }
    }
}

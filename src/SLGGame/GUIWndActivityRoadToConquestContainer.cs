/*
 * Manages a reusable pool of Road to Conquest rows. SetItemList fills one row per task, creates
 * rows through the base's addItemWnd only when the pool is too small, and hides surplus rows
 * rather than destroying them. The pool list is created in _onWndInitDone, so it must exist before
 * SetItemList is called.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public partial class GUIWndActivityRoadToConquestContainer : GarvaFen._ATALUGUISubWndBasicContainer<GUIMonoActivityRoadToConquestItem, GUIMonoActivityRoadToConquestContainer, GUIWndActivityRoadToConquestItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndActivityRoadToConquestItem> _m_lItemWndList;
        public GUIWndActivityRoadToConquestContainer(GUIMonoActivityRoadToConquestContainer _containerMono) : base(_containerMono)
        {
        }

        protected override GUIWndActivityRoadToConquestItem _createItemWnd(GUIMonoActivityRoadToConquestItem _itemMono)
        {
            return new GUIWndActivityRoadToConquestItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndActivityRoadToConquestItem>();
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

        /// <summary>
        /// For example, with 5 pooled rows and 3 tasks, rows 0 to 2 are filled and shown and rows 3
        /// and 4 are hidden; with 7 tasks, 2 rows are added. A null list returns early and leaves
        /// every row as it was.
        /// </summary>
        public void SetItemList(List<Task> _itemInfoList)
        {
            if (_itemInfoList == null) return;
            GUIWndActivityRoadToConquestItem item = null;
            for (int i = 0; i < _itemInfoList.Count; ++i)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    item = addItemWnd();
                    // If no row could be created, that task is skipped.
                    if (item == null) continue;
                    _m_lItemWndList.Add(item);
                }
                item = _m_lItemWndList[i];
                item.SetData(_itemInfoList[i]);
                item.showWnd();
            }
            // Surplus rows stay pooled for a later, longer list.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }
    }
}

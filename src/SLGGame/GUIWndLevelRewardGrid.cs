/*
 * Shows the level rewards as a grid of rows, reusing rows across calls. SetItemList creates rows
 * on demand, fills and shows one row per reward, and hides extra rows. The row list is created
 * unconditionally in _onWndInitDone, which must run before SetItemList.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public class GUIWndLevelRewardGrid : _ATALUGUISubWndBasicContainer<GUIMonoLevelRewardItem,
            GUIMonoLevelRewardGrid, GUIWndLevelRewardItem>
    {
        // the grid's own rows (addItemWnd keeps each row in the container's list as well)
        private List<GUIWndLevelRewardItem> _m_lItemWndList;
        public GUIWndLevelRewardGrid(GUIMonoLevelRewardGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndLevelRewardItem _createItemWnd(GUIMonoLevelRewardItem _itemMono)
        {
            return new GUIWndLevelRewardItem(_itemMono);
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// 在窗口初始化成功后执行。
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndLevelRewardItem>();
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="_rewardlist"></param>
        public void SetItemList(List<LevelReward> _rewardlist)
        {
            GUIWndLevelRewardItem itemWnd = null;
            int i;
            for (i = 0; i < _rewardlist.Count; i++)
            {
                // A row is added only when the list is shorter than the data. Three rewards after
                // an earlier five reuse rows 0 to 2 and add none.
                if (i >= _m_lItemWndList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null) continue;
                    _m_lItemWndList.Add(itemWnd);
                }

                itemWnd = _m_lItemWndList[i];
                itemWnd.SetItemData(_rewardlist[i]);
                itemWnd.showWnd();
            }

            // Extra rows are hidden but kept for reuse. Three rewards after five hide rows 3 and
            // 4.
            for (i = _rewardlist.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }
    }
}

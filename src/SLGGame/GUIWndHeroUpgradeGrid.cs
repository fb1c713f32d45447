/*
 * Shows one row per hero experience record in a grid and reuses rows across calls. SetItemList
 * creates rows through addItemWnd only when there are more records than rows, passes each record
 * to its row's SetItemData, shows the row, and hides any rows left over. The grid's own row list
 * is created in _onWndInitDone, and only when wnd is set, so SetItemList depends on that step
 * having run first.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 上阵英雄英雄升级详情窗口管理容器
    /// </summary>
    public class GUIWndHeroUpgradeGrid
        : _ATALUGUISubWndBasicContainer<GUIMonoHeroUpgradeItem,
            GUIMonoHeroUpgradeGrid, GUIWndHeroUpgradeItem>
    {
        // the grid's own rows (addItemWnd keeps each row in the container's list as well)
        private List<GUIWndHeroUpgradeItem> _m_lItemWndList;
        public GUIWndHeroUpgradeGrid(GUIMonoHeroUpgradeGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndHeroUpgradeItem _createItemWnd(GUIMonoHeroUpgradeItem _itemMono)
        {
            return new GUIWndHeroUpgradeItem(_itemMono);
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
            if (wnd == null)
                return;
            _m_lItemWndList = new List<GUIWndHeroUpgradeItem>();
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="_actorExpList"></param>
        public void SetItemList(List<GC2GS.GC2GS_ActorExp> _actorExpList)
        {
            GUIWndHeroUpgradeItem itemWnd = null;
            int i;
            for (i = 0; i < _actorExpList.Count; i++)
            {
                // New rows are created only when the data outgrows the list, so earlier rows are
                // reused. For example, 5 records after an earlier call with 3 create just 2 new
                // rows.
                if (i >= _m_lItemWndList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null) continue;
                    _m_lItemWndList.Add(itemWnd);
                }

                itemWnd = _m_lItemWndList[i];
                itemWnd.SetItemData(_actorExpList[i]);
                itemWnd.showWnd();
            }

            // Surplus rows are hidden, not discarded, so a later, longer list can use them again.
            // For example, 2 records after an earlier 5 hide rows 2 to 4.
            for (i = _actorExpList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }
    }
}

/*
 * Holds a reusable list of item-use rows and fills it from a list of rewards. RefreshItem adds
 * rows through addItemWnd only when there are more rewards than rows, refreshes and shows one row
 * per reward, and hides the rows left over. The list is created at init; reset and discard pass
 * down to every row. After discard the list is null, so RefreshItem does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using Entitas;

namespace SLGGame
{
    /// <summary>
    /// 物品容器
    /// </summary>
    public partial class GUIWndItemUseContainer : _ATALUGUISubWndBasicContainer<GUIMonoItemUseItem, GUIMonoItemUseContainer, GUIWndItemUseItem>
    {
        public GUIWndItemUseContainer(GUIMonoItemUseContainer _containerMono)
            : base(_containerMono)
        {
        }

        /// <summary>
        /// Factory hook the base container uses to wrap each row mono in its logic class.
        /// </summary>
        override protected GUIWndItemUseItem _createItemWnd(GUIMonoItemUseItem _itemMono)
        {
            return new GUIWndItemUseItem(_itemMono);
        }

        override protected void _onWndInitDone()
        {
            // Without a bound mono the list stays null, and RefreshItem then does nothing.
            if (null == wnd)
            {
                return;
            }

            itemUseList = new List<GUIWndItemUseItem>();
        }

        override protected void _onShowWnd()
        {
        }

        override protected void _onHideWnd()
        {
        }

        override protected void _onReset()
        {
            if (itemUseList != null)
            {
                for (int i = 0; i < itemUseList.Count; i++)
                {
                    itemUseList[i].resetWnd();
                }
            }
        }

        override protected void _onDiscard()
        {
            if (itemUseList != null)
            {
                for (int i = 0; i < itemUseList.Count; i++)
                {
                    itemUseList[i].discard();
                }

                itemUseList.Clear();
                // Nulling the list makes a refresh after discard return early instead of touching
                // discarded rows.
                itemUseList = null;
            }
        }

        public void RefreshItem(List<ItemReward> _itemList)
        {
            if (_itemList == null || itemUseList == null)
                return;

            // Rows are reused by index. Example: 3 rows and 5 rewards add 2 rows, while 2 rewards
            // with 5 rows hide rows 2 to 4.
            for (int i = 0; i < _itemList.Count; i++)
            {
                if (itemUseList.Count <= i)
                {
                    GUIWndItemUseItem itemUseWnd = addItemWnd();
                    itemUseList.Add(itemUseWnd);
                }

                itemUseList[i].RefreshItem(_itemList[i]);
                itemUseList[i].showWnd();
            }

            for (int i = _itemList.Count; i < itemUseList.Count; i++)
            {
                itemUseList[i].hideWnd();
            }
        }
    }
}

/*
 * Shows the daily check-in rewards as a recycled scroll grid. InitData picks the reward id list
 * from SevendaySign record 1 for the first seven-day cycle or from record 2 otherwise, copies the
 * caller's per-day states, sets the item count and scrolls the view. The grid base then calls
 * _refreshItemwnd for each item, which hands the id, index and state to
 * GuiWndDailyCheckinGridItem.setItem. Both lists are rebuilt in _onWndInitDone and set to null on
 * discard, so InitData only works between init and discard.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using GarvaFenData;
using SLGGame.RefData;

namespace SLGGame
{
    // 动态制作的滚动列表(ScrollRect)(子wnd(MonoBehaviour)是单例的)

    // 个具体的继承示例
    public class GuiWndDailyCheckinGrid : _AALUGUIBasicGridSubWnd<
        GuiMonoDailyCheckinGridItem,   // ((item的monobehaviour定义类型))
        GuiMonoDailyCheckinGrid,            // ((子wnd把自己的monobehaviour也作为模板代码base的参数))
        GuiWndDailyCheckinGridItem>    // ((item wnd的类型))
    {
        private List<int> idList = new List<int>();
        private List<int> stateList = new List<int>();

        public GuiWndDailyCheckinGrid(GuiMonoDailyCheckinGrid _containerMono) : base(_containerMono)
        {

        }
        // 创建一个item wnd的类的实例并return; 该函数会在基类的init()函数中被调用到
        protected override GuiWndDailyCheckinGridItem _createItemWnd(GuiMonoDailyCheckinGridItem _itemMono)
        {
            return new GuiWndDailyCheckinGridItem(_itemMono);
        }
        // 当该wnd被discard()的时候，预计执行的代码
        protected override void _onDiscard()
        {
            idList = null;
            stateList = null;
        }
        // 隐藏wnd时执行该代码(注意：此hide不是彻底隐藏)
        protected override void _onHideWnd()
        {

        }
        // 重置wnd时执行该代码
        protected override void _onReset()
        {

        }
        // 当显示wnd时执行该代码
        protected override void _onShowWnd()
        {

        }
        // 在wnd的初始化工作做完之后，开始写自己的初始化工作
        protected override void _onWndInitDone()
        {
            idList = new List<int>();
            stateList = new List<int>();
        }
        // 在item首次被create成功或是被回收可以继续使用时被自动调用
        protected override void _refreshItemwnd(GuiWndDailyCheckinGridItem _itemWnd, int _itemIdx)
        {
            // Items beyond the id list are returned from without being updated.
            if (idList.Count <= _itemIdx)
            {
                return;
            }
            // A missing state falls back to 0, which InitData's notes call missing.
            if (stateList.Count > _itemIdx)
            {
                _itemWnd.setItem(idList[_itemIdx], _itemIdx, stateList[_itemIdx]);
            }
            else
            {
                _itemWnd.setItem(idList[_itemIdx], _itemIdx, 0);
            }
        }

        public void InitData(List<int> _list, int _sevenDayCount)
        {
            //根据stateList 判断上次签到情况  0. 缺失
                                            // 1. 没有领过
                                            // 2. 领过
            //_sevenDayCount 判断第几个七天  0. 第一个
                                        //  1. 第二个（最后一天特殊）
            idList.Clear();
            stateList.Clear();
            // Any nonzero _sevenDayCount selects record 2.
            if (_sevenDayCount == 0)
            {
                SevendaySign sevendaySign1 = SevendaySignTable.SevendaySignsByKey(1);
                for (int j = 0; j < sevendaySign1.RewardIdLength; j++)
                {
                    idList.Add(sevendaySign1.RewardId(j));
                }
            }
            else
            {
                SevendaySign sevendaySign2 = SevendaySignTable.SevendaySignsByKey(2);
                for (int j = 0; j < sevendaySign2.RewardIdLength; j++)
                {
                    idList.Add(sevendaySign2.RewardId(j));
                }
            }
            // States are matched to ids by index, and the two lists may differ in length.
            stateList.AddRange(_list);
            this.setInitItemCount(idList.Count);
            // The first three states are read directly, so _list needs at least three entries. If
            // any of those days has a state other than 2, the view scrolls to rate 0; only when
            // all three are 2 does it scroll to 0.92.
            for (int i = 0; i < 3; i++)
            {
                if (stateList[i] != 2)
                {
                    moveToVerticalRate(0f);
                    return;
                }
            }
            moveToVerticalRate(0.92f);
        }


    }
}

/*
 * Manages a scrollable list of item sub-windows inside a container window. Each item is built by
 * cloning the container's item template mono, wrapping the clone in an item window, parenting it
 * under the item container and storing it in _m_lItemWndList. Removing or clearing items undoes
 * these steps and releases the clone. Every change to the list schedules a layout rebuild for the
 * next frame through ALMonoTaskMgr, throttled by _m_fRefreshGridTimeTag. resetWnd keeps the
 * container's own mono for reuse, while discard also releases it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace GarvaFen {
    /*
     * 模板类
     */ 
    public abstract partial class _ATALUGUISubWndBasicContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND> : _ATALBasicUISubWnd<_T_CONTAINER_MONO>
        where _T_ITEM_MONO : _AALBasicUIWndMono
        where _T_CONTAINER_MONO : _TALUGUIMonoContainerWnd<_T_ITEM_MONO> 
        where _T_ITEM_WND : _ATALBasicUISubWnd<_T_ITEM_MONO>
    {
        protected _ATALUGUISubWndBasicContainer(_T_CONTAINER_MONO _containerMono) : base(_containerMono)
        {
            // The list starts empty and keeps insertion order, which getFirstItemWnd and
            // refreshAllItem follow.
            this._m_lItemWndList = new List<_T_ITEM_WND>();
            // Zero lies at or below any realtimeSinceStartup reading, so the first _refreshGrid
            // call is not throttled unless the clock still reads zero.
            this._m_fRefreshGridTimeTag = 0;
        }

        /*
         * 重置界面
         */ 
        public void resetWnd()
        {
            // Unlike discard, the container mono is kept here, so the window can be filled again
            // after a reset.
            this.hideWnd();
            this.clearAll();
            this._onReset();
        }

        /*
         * 隐藏界面
         */
        public override void hideWnd()
        {
            // A container that its window's code never shows stands as its view has it, as a window
            // never shown does (_ATALBasicUIWnd.hideWnd): hidden on closing, it would list its rows
            // hidden on every later opening.
            if (this.isShow) {
                base.hideWnd();
            }
        }

        /*
         * 销毁界面
         */ 
        public void discard()
        {
            this.hideWnd();
            this.clearAll();
            this._onDiscard();

            // clearAll has already detached and released every item clone before the container's
            // own GameObject is released.
            if (null != this._m_monoWnd) {
                ALCommon.releaseGameObj(this._m_monoWnd);
            }

            this._m_monoWnd = null;
        }

        /*
         * 获得第一个满足条件的Item子界面
         */ 
        public _T_ITEM_WND getFirstItemWnd(Func<_T_ITEM_WND, bool> _func)
        {
            // A null predicate matches nothing; null entries are skipped and the first match in
            // insertion order wins.
            if (null == _func) {
                return null;
            }

            _T_ITEM_WND tWndTemp = null;
            for (int nIdxTemp = 0; nIdxTemp < this._m_lItemWndList.Count; ++nIdxTemp) {
                tWndTemp = this._m_lItemWndList[nIdxTemp];
                if (null == tWndTemp) {
                    continue;
                }

                if (_func(tWndTemp)) {
                    return tWndTemp;
                }
            }

            return null;
        }

        /*
        * 添加Item界面
        */
        public _T_ITEM_WND addItemWnd()
        {
            // Both the template to clone and the container to hold the clone must exist before
            // anything is created.
            if (null == this.wnd || null == this.wnd.itemContainer || null == this.wnd.itemTemplate) {
                return null;
            }

            // 实例化Item模板Mono
            _T_ITEM_MONO tItemMonoTemp = this._instantiateItemMono(this.wnd.itemTemplate);

            // 创建Item界面
            _T_ITEM_WND tItemWndTemp = this._createItemWnd(tItemMonoTemp);
            // If no usable item window came back, the fresh clone has no owner, so it is released
            // here before returning null.
            if (null == tItemWndTemp || null == tItemWndTemp.wnd) {
                // 释放实例化的Item模板Mono
                this._releaseItemMono(tItemMonoTemp);
                return null;
            }
            
            // 挂载Item模板Mono到容器下，并设置相关值
            tItemMonoTemp = tItemWndTemp.wnd;
            // SetParent keeps the world transform by default, so local position and scale are
            // reset afterwards, leaving the layout group to place the item.
            tItemMonoTemp.transform.SetParent(this.wnd.itemContainer.transform);
            tItemMonoTemp = tItemWndTemp.wnd;
            tItemMonoTemp.transform.localPosition = Vector3.zero;
            tItemMonoTemp = tItemWndTemp.wnd;
            tItemMonoTemp.transform.localScale = Vector3.one;
            // The item is shown only once it sits in the container, then recorded so later removal
            // and clearing can find it.
            tItemWndTemp.showWnd();

            // 存储Item界面
            this._m_lItemWndList.Add(tItemWndTemp);

            // 刷新网格
            this._refreshGrid();
            return tItemWndTemp;
        }

        /*
         * 移除Item界面
         */
        public void removeItemWnd(_T_ITEM_WND _itemWnd)
        {
            _T_ITEM_WND tWndTemp = null;
            // Only the first matching entry is removed; null entries are skipped.
            for (int nIdxTemp = 0; nIdxTemp < this._m_lItemWndList.Count; ++nIdxTemp) {
                tWndTemp = this._m_lItemWndList[nIdxTemp];
                if (null == tWndTemp) {
                    continue;
                }

                if (tWndTemp == _itemWnd) {
                    this._m_lItemWndList.RemoveAt(nIdxTemp);
                    break;
                }
            }

            // 没有找到合适的界面
            if (null == tWndTemp || _itemWnd != tWndTemp) {
                // After the loop tWndTemp holds the last entry examined, so on a miss it differs
                // from _itemWnd: with items A and B and a request for C, tWndTemp ends as B and
                // nothing is touched.
                return;
            }

            // Item模板Mono
            _T_ITEM_MONO tItemMonoTemp = tWndTemp.wnd;

            // 卸载Item界面的模板
            tItemMonoTemp = tWndTemp.wnd;
            // The clone leaves the container before the item is discarded and the rebuild
            // scheduled, so the layout no longer counts it; the clone is released last.
            tItemMonoTemp.transform.SetParent(null);

            // 卸载Item界面
            this._discardItem(tWndTemp);

            // 刷新网格
            this._refreshGrid();

            //释放Item模板Mono
            this._releaseItemMono(tItemMonoTemp);
        }

        /*
         * 刷新Item
         */ 
        public void refreshAllItem(Action<_T_ITEM_WND> _refreshAction)
        {
            if (null == _refreshAction) {
                return;
            }

            // Every stored item is passed in list order, null entries included.
            foreach(_T_ITEM_WND tItemWndTemp in this._m_lItemWndList) {
                _refreshAction(tItemWndTemp);
            }
        }

        /*
         * 清除所有界面
         */ 
        public void clearAll()
        {
            // 释放所有Item界面Mono
            foreach (_T_ITEM_WND tItemWndTemp in this._m_lItemWndList) {
                // Each item is detached, discarded and has its clone released, as in
                // removeItemWnd; the list is emptied only after the loop, since changing a list
                // inside foreach over it throws.
                if (null != tItemWndTemp.wnd && null != tItemWndTemp.wnd) {

                    // Item模板Mono
                    _T_ITEM_MONO tItemMonoTemp = tItemWndTemp.wnd;

                    // 卸载Item界面的模板
                    tItemMonoTemp.transform.SetParent(null);
                }

                // 卸载Item界面
                this._discardItem(tItemWndTemp);

                //释放Item模板Mono
                this._releaseItemMono(tItemWndTemp.wnd);
            }
            this._m_lItemWndList.Clear();

            // 刷新网格
            this._refreshGrid();
        }

        /*
         * 移动到最左边
         */
        public void moveToLeft()
        {
            // ScrollRect normalized positions run from 0 at the left or bottom edge to 1 at the
            // right or top edge.
            this.wnd.scrollRect.horizontalNormalizedPosition = 0f;
        }

        /*
         * 移动到最右边
         */ 
        public void moveToRight()
        {
            this.wnd.scrollRect.horizontalNormalizedPosition = 1f;
        }

        /*
         * 移动到最上边
         */
        public void moveToTop()
        {
            this.wnd.scrollRect.verticalNormalizedPosition = 1f;
        }

        /*
         * 移动到最下边
         */
        public void moveToBottom()
        {
            this.wnd.scrollRect.verticalNormalizedPosition = 0f;
        }

        /*
         * 移动到水平百分比位置
         */
        public void moveToHorizontalRate(float _rate)
        {
            // The rate is inverted: a rate of 0.25 sets the normalized position to 0.75.
            this.wnd.scrollRect.horizontalNormalizedPosition = 1f - _rate;
        }

        /*
         * 移动到垂直百分比位置
         */
        public void moveToVerticalRate(float _rate)
        {
            // With the same inversion a rate of 0 gives 1, the top, and a rate of 1 gives 0, the
            // bottom.
            this.wnd.scrollRect.verticalNormalizedPosition = 1f - _rate;
        }

        /*
         * 刷新容器下一帧的网格
         */
        protected void _refreshGrid()
        {
            if (null == this.wnd) {
                return;
            }

            // If the recorded time is not behind the current real time, a task was already queued
            // at this reading and no second one is added.
            if (this._m_fRefreshGridTimeTag >= Time.realtimeSinceStartup) {
                return;
            }

            this._m_fRefreshGridTimeTag = Time.realtimeSinceStartup;

            // 创建任务进行刷新布局，由于Unity刷新有延迟，所以需要通过任务在下一帧进行刷新，让所有相应Item界面移除后刷新才有效果
            if (this.wnd.itemContainer is VerticalLayoutGroup) {
                // Vertical and horizontal groups rebuild along their own axis; a container of any
                // other type gets no task.
                ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(this.wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
            } else if (this.wnd.itemContainer is HorizontalLayoutGroup) {
                ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(this.wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
            } else if (this.wnd.itemContainer is GridLayoutGroup) {
                GridLayoutGroup.Axis eAxisTemp = (this.wnd.itemContainer as GridLayoutGroup).startAxis;
                // A grid with a horizontal start axis is handed the vertical axis, and any other
                // start axis is handed the horizontal one.
                if (GridLayoutGroup.Axis.Horizontal == eAxisTemp) {
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(this.wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
                } else {
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(this.wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
                }
            }
        }
        
        // 实例化Item模板Mono
        protected virtual _T_ITEM_MONO _instantiateItemMono(_T_ITEM_MONO _template) {
            // Overridable hook; the default clones the template with GameObject.Instantiate and
            // returns null for a null template.
            if (null == _template) {
                return null;
            }
            return GameObject.Instantiate(_template);
        }

        // 释放Item模板Mono
        protected virtual void _releaseItemMono(_T_ITEM_MONO _mono) {
            // The default release goes through ALCommon.releaseGameObj, the same call discard uses
            // for the container's mono.
            if (null == _mono) {
                return;
            }

            ALCommon.releaseGameObj(_mono);
        }

        // 移除Item界面
        protected virtual void _discardItem(_T_ITEM_WND _itemWnd)
        {
            // Null entries are ignored; otherwise the item window's own discard runs, and the
            // callers release its clone afterwards.
            if (null == _itemWnd) {
                return;
            }

            _itemWnd.discard();
        }
    }
}

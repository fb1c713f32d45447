/*
 * Manages a scrollable UI window of child item windows. Each item is cloned from a template mono,
 * wrapped by a factory in a subclass, parented under the container's item holder and tracked in a
 * list. Adding, removing and clearing items each end by scheduling a next-frame layout refresh,
 * throttled by a real-time stamp. Reset and discard both run clearAll before their hooks. The
 * scroll helpers write the ScrollRect's normalized positions directly, and the rate helpers invert
 * their input.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace GarvaFen
{
    public abstract partial class _ATALUGUIWndBasicCustomContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND> : _ATALBasicUIWnd<_T_CONTAINER_MONO> 
        where _T_ITEM_MONO : _AALBasicUIWndMono 
        where _T_CONTAINER_MONO : _TALUGUIMonoCustomContainerWnd 
        where _T_ITEM_WND : _ATALBasicUISubWnd<_T_ITEM_MONO>
    {
        protected _ATALUGUIWndBasicCustomContainer(
            EALUIWndLayer _layer) : base(_layer)
        {
            // The item list and refresh stamp set here are shared by every add, remove, clear and
            // refresh call.
            _m_lItemWndList = new List<_T_ITEM_WND>();
            // A zero stamp lets the first grid refresh through, because the throttle only skips
            // when the stamp is not earlier than the current real time.
            _m_fRefreshGridTimeTag = 0;
        }
        /// <summary>
        /// 重置界面(进入缓存)
        /// </summary>
        override public void resetWnd()
        {
            // Items are cleared before the _onReset hook runs, so the hook sees an empty list.
            hideWnd();
            clearAll();
            _onReset();
        }
        /// <summary>
        /// 抛弃界面
        /// </summary>
        protected override void _discard()
        {
            hideWnd();
            clearAll();
            _onDiscard();
            // Unlike resetWnd, discarding also releases the container's own mono and clears the
            // reference.
            if (null != _m_monoWnd)
            {
                ALCommon.releaseGameObj(_m_monoWnd);
            }
            _m_monoWnd = null;
        }

        /// <summary>
        /// 获取第一个满足条件的子界面
        /// </summary>
        public _T_ITEM_WND getFirstItemWnd(System.Func<_T_ITEM_WND, bool> _func)
        {
            // A null predicate yields null instead of throwing. Null entries are skipped, and the
            // first match in insertion order wins.
            if(null == _func)
            {
                return null;
            }
            _T_ITEM_WND itemWnd = null;
            for (int i = 0; i < _m_lItemWndList.Count; ++i)
            {
                itemWnd = _m_lItemWndList[i];
                if (null == itemWnd)
                {
                    continue;
                }
                if (_func(itemWnd))
                {
                    return itemWnd;
                }
            }
            return null;
        }

        /// <summary>
        /// 添加子界面
        /// </summary>
        public _T_ITEM_WND addItemWnd(_T_ITEM_MONO _templateWndMono)
        {
            // Returns null with no side effects when the container, its item holder or the
            // template is missing.
            if(null == wnd || null == wnd.itemContainer || null == _templateWndMono)
            {
                return null;
            }
            _T_ITEM_MONO itemWndMono = _instantiateItemMono(_templateWndMono);

            _T_ITEM_WND itemWnd = _createItemWnd(itemWndMono);
            // If the factory returns null, the freshly cloned mono is released so no unowned
            // object is left behind.
            if (null == itemWnd)
            {
                _releaseItemMono(itemWndMono);
                return null;
            }
            // SetParent keeps world position by default, so local position and scale are reset
            // afterwards to place the item at the holder's origin with unit scale.
            itemWnd.wnd.transform.SetParent(wnd.itemContainer.transform);

            itemWnd.wnd.transform.localPosition = Vector3.zero;

            itemWnd.wnd.transform.localScale = Vector3.one;

            itemWnd.showWnd();

            _m_lItemWndList.Add(itemWnd);

            _refreshGrid();
            return itemWnd;
        }
        /// <summary>
        /// 移除子界面
        /// </summary>
        public void removeItemWnd(_T_ITEM_WND _itemWnd)
        {
            // Only the first matching non-null entry is removed. A null argument matches nothing,
            // because null entries are skipped.
            _T_ITEM_WND itemWnd = null;
            for (int i = 0; i < _m_lItemWndList.Count; ++i)
            {
                itemWnd = _m_lItemWndList[i];
                if (null == itemWnd)
                {
                    continue;
                }
                if (itemWnd == _itemWnd)
                {
                    _m_lItemWndList.RemoveAt(i);
                    break;
                }
            }
            // After the loop, itemWnd is the last non-null entry examined, so it equals the
            // argument only when a match was removed. An empty list or an unknown item returns
            // here with nothing changed.
            if(null == itemWnd || _itemWnd != itemWnd)
            {
                return;
            }

            // The mono reference is taken before the item is discarded, and the mono is released
            // only after the grid refresh is scheduled.
            _T_ITEM_MONO itemWndMono = itemWnd.wnd;

            itemWnd.wnd.transform.SetParent(null);

            _discardItem(itemWnd);

            _refreshGrid();

            _releaseItemMono(itemWndMono);
        }
        /// <summary>
        /// 刷新全部子界面
        /// </summary>
        public void refreshAllItem(Action<_T_ITEM_WND> _refreshAction)
        {
            if(null == _refreshAction)
            {
                return;
            }
            // Every entry, null ones included, is passed in list order. The action must not add or
            // remove items, because changing a List during foreach throws.
            foreach (var itemWnd in _m_lItemWndList)
            {
                _refreshAction(itemWnd);
            }
        }
        /// <summary>
        /// 清理全部子界面
        /// </summary>
        public void clearAll()
        {
            _T_ITEM_WND itemWnd = null;
            foreach (var itemWndBase in _m_lItemWndList)
            {
                itemWnd = itemWndBase;
                if (null != itemWnd.wnd)
                {
                    itemWnd.wnd.transform.SetParent(null);
                }

                _discardItem(itemWnd);

                _releaseItemMono(itemWnd.wnd);
            }
            // The list is emptied once all items are discarded, and then one refresh is requested
            // for the empty holder.
            _m_lItemWndList.Clear();

            _refreshGrid();
        }
        /// <summary>
        /// 移动到左侧
        /// </summary>
        public void moveToLeft()
        {
            wnd.scrollRect.horizontalNormalizedPosition = 0;
        }
        /// <summary>
        /// 移动到右侧
        /// </summary>
        public void moveToRight()
        {
            wnd.scrollRect.horizontalNormalizedPosition = 1;
        }
        /// <summary>
        /// 移动到上方
        /// </summary>
        public void moveToTop()
        {
            wnd.scrollRect.verticalNormalizedPosition = 1;
        }
        /// <summary>
        /// 移动到下方
        /// </summary>
        public void moveToBottom()
        {
            wnd.scrollRect.verticalNormalizedPosition = 0;
        }
        /// <summary>
        /// 移动横轴到某个百分比
        /// </summary>
        public void moveToHorizontalRate(float _rate)
        {
            // The rate is inverted: 0 maps to normalized 1, the right edge, and 0.25 maps to 0.75.
            wnd.scrollRect.horizontalNormalizedPosition = 1 - _rate;
        }
        /// <summary>
        /// 移动纵轴到某个百分比
        /// </summary>
        public void moveToVerticalRate(float _rate)
        {
            // Vertical normalized 1 is the top, so a rate of 0 scrolls to the top and 1 to the
            // bottom; 0.3 becomes 0.7.
            wnd.scrollRect.verticalNormalizedPosition = 1 - _rate;
        }

        protected void _refreshGrid()
        {
            if (null == wnd)
            {
                return;
            }
            // A call is dropped when real time has not advanced past the stored stamp.
            if (_m_fRefreshGridTimeTag >= Time.realtimeSinceStartup)
            {
                return;
            }
            _m_fRefreshGridTimeTag = Time.realtimeSinceStartup;
            // Vertical and horizontal layout groups pass their own axis. A grid passes the axis
            // opposite its startAxis, so a Horizontal startAxis schedules a Vertical refresh. A
            // holder of any other type schedules nothing.
            if (wnd.itemContainer is VerticalLayoutGroup)
            {
                ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
            }else if (wnd.itemContainer is HorizontalLayoutGroup)
            {
                ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
            }
            else if (wnd.itemContainer is GridLayoutGroup)
            {
                GridLayoutGroup.Axis axis = (wnd.itemContainer as GridLayoutGroup).startAxis;
                if (axis == GridLayoutGroup.Axis.Horizontal)
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
                }
            }
        }
        /// <summary>
        /// 实例化子界面Mono
        /// </summary>
        protected virtual _T_ITEM_MONO _instantiateItemMono(_T_ITEM_MONO _template)
        {
            // A null template returns null, and the factory call in addItemWnd then receives that
            // null.
            if (null == _template)
            {
                return null;
            }
            // Instantiate with no parent gives a root-level copy, which addItemWnd then reparents.
            return UnityEngine.Object.Instantiate(_template);
        }
        /// <summary>
        /// 释放子界面Mono
        /// </summary>
        protected virtual void _releaseItemMono(_T_ITEM_MONO _mono)
        {
            if (null == _mono)
            {
                return;
            }
            // addItemWnd, removeItemWnd and clearAll all release monos through this method, so an
            // override changes release for all three.
            ALCommon.releaseGameObj(_mono);
        }
        /// <summary>
        /// 抛弃子界面
        /// </summary>
        protected virtual void _discardItem(_T_ITEM_WND _itemWnd)
        {
            // Null items are ignored. Otherwise the item's own discard runs; the callers that
            // detach the item from the holder do so before calling this.
            if (null == _itemWnd)
            {
                return;
            }
            _itemWnd.discard();
        }
    }
}

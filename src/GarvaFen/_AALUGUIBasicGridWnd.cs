/*
 * A virtualised scrolling grid keeps a pool of item views sized from the visible mask area and
 * reuses them as the content moves, so only the visible lines plus a margin are ever bound.
 * setItemCount stores the count and forces a re-measure. showWnd locks scrolling to the layout's
 * axis and queues a next-frame refresh task. frameRefresh runs checkWndSize, which recomputes the
 * item rows or columns, the content size and the pool size when the mask size changes, and then
 * _recalculateCurRect, which maps the content offset to a start index. Views already holding an
 * index in the new range keep it, free views fill the gaps, and only views whose index changed go
 * through _refreshItemwnd.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace GarvaFen
{
    public abstract partial class _AALUGUIBasicGridWnd<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND> : _ATALBasicUIWnd<_T_CONTAINER_MONO>, _IALBasicRefreshUIWndInterface
        where _T_ITEM_MONO : _TALUGUIMonoGridItem
        where _T_CONTAINER_MONO : _TALUGUIMonoGridWnd<_T_ITEM_MONO>
        where _T_ITEM_WND : _ATALUGUIBasicGridItemWnd<_T_ITEM_MONO>
    {
        /// <summary>
        /// All counters and sizes start at zero and both view lists start empty, so nothing is laid
        /// out until checkWndSize measures the mask.
        /// </summary>
        protected _AALUGUIBasicGridWnd(EALUIWndLayer _layer)
            : base(_layer)
        {
            _m_bNeedForceRefresh = false;
            _m_fWidth = 0;
            _m_fHeight = 0;
            _m_fAllWidth = 0;
            _m_fAllHeight = 0;
            _m_fScrollBarWidth = 0;
            _m_fScrollBarHeight = 0;
            _m_iTotalCount = 0;
            _m_iPerUnitItemCount = 0;
            _m_iLineCount = 0;
            _m_iStartItemIdx = 0;
            _m_iFinalItemIdx = 0;
            _m_lShowItemList = new List<_T_ITEM_WND>();
            _m_lTotalItemList = new List<_T_ITEM_WND>();
            // Starts at 1 and is incremented by every showWnd and hideWnd, so a stored value no
            // longer matches once any show or hide has happened since it was read.
            _m_iShowOpSerialize = 1;
        }

        public int showOpSerialize { get { return _m_iShowOpSerialize; } }
        public float allWidth { get { return _m_fAllWidth; } }
        public float allHeight { get { return _m_fAllHeight; } }
        public float scrollBarWidth { get { return _m_fScrollBarWidth; } }
        public float scrollBarHeight { get { return _m_fScrollBarHeight; } }
        public int totalCount { get { return _m_iTotalCount; } }

        public override void showWnd(System.Action _delegate = null)
        {
            _m_iShowOpSerialize++;

            // Scrolling is limited to the single axis the grid grows along: horizontal layouts
            // scroll sideways only, and all other layouts scroll vertically only.
            if (null != wnd.scrollRect)
            {
                if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
                {
                    wnd.scrollRect.horizontal = true;
                    wnd.scrollRect.vertical = false;
                }
                else
                {
                    wnd.scrollRect.vertical = true;
                    wnd.scrollRect.horizontal = false;
                }
            }

            // The refresh task is queued before base.showWnd runs, so it is scheduled whatever the
            // base show does with the delegate.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIRefreshMonoTask(this));

            base.showWnd(_delegate);
        }

        public override void hideWnd(System.Action _delegate = null)
        {
            _m_iShowOpSerialize++;

            base.hideWnd(_delegate);
        }

        /// <summary>
        /// Hides the window, then releases every pooled view and zeroes the layout counters. The
        /// stored mask size becomes 0, so the next checkWndSize re-measures unless the mask is
        /// exactly 0 by 0.
        /// </summary>
        public override void resetWnd()
        {
            hideWnd();
            _m_fWidth = 0;
            _m_fHeight = 0;
            clearAll();
            _m_iTotalCount = 0;
            _m_iPerUnitItemCount = 0;
            _m_iLineCount = 0;
            _m_iStartItemIdx = 0;
            _m_iFinalItemIdx = 0;
            _onReset();
        }

        /// <summary>
        /// Runs the same teardown as resetWnd, but calls _onDiscard instead of _onReset, then
        /// releases the window's own object and drops the reference.
        /// </summary>
        protected override void _discard()
        {
            hideWnd();
            _m_fWidth = 0;
            _m_fHeight = 0;
            clearAll();
            _m_iTotalCount = 0;
            _m_iPerUnitItemCount = 0;
            _m_iLineCount = 0;
            _m_iStartItemIdx = 0;
            _m_iFinalItemIdx = 0;
            _onDiscard();

            if (null != _m_monoWnd)
            {
                ALCommon.releaseGameObj(_m_monoWnd);
            }
            _m_monoWnd = null;
        }

        /// <summary>
        /// Gives the top-left offset of item _idx inside the content, using the same formula that
        /// _recalculateCurRect uses to place views. Example, vertical with 3 per line, a 100x50
        /// template and spacing 10x5: idx 7 is column 1, so x = 1*110+10 = 120, and row 2, so y =
        /// -(2*55+5) = -115. It divides by _m_iPerUnitItemCount, so checkWndSize must have run
        /// first.
        /// </summary>
        public Vector2 getItemPos(int _idx)
        {
            Vector2 retv;
            if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
            {
                retv.x = (_idx / _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
                // Y is negated because rows stack downward from the content's top edge.
                retv.y = -((_idx % _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y);
            }
            else
            {
                retv.x = (_idx % _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
                retv.y = -((_idx / _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y);
            }
            return retv;
        }

        public void setItemCount(int _count)
        {
            _m_iTotalCount = _count;
            // Invalidates the stored mask size so the next checkWndSize recomputes lines and content size.
            _m_fWidth = -1;
            // Rebinds the views currently in their slots against the new count straight away. The
            // pool and start index are only redone on the next checkWndSize and
            // _recalculateCurRect.
            _m_bNeedForceRefresh = true;
            refreshAllItem(_refreshItemwnd);
        }

        /// <summary>
        /// Slot i of the show list always stands for item i + _m_iStartItemIdx. The loop stops at
        /// the first slot whose item index reaches _m_iTotalCount, so unused trailing slots are
        /// never refreshed. It does nothing when the action is null.
        /// </summary>
        public void refreshAllItem(System.Action<_T_ITEM_WND, int> _refreshAction)
        {
            if (_refreshAction == null || null == _m_lShowItemList)
            {
                return;
            }
            for (int i = 0; i < _m_lShowItemList.Count; ++i)
            {
                if (i + _m_iStartItemIdx >= _m_iTotalCount)
                {
                    break;
                }
                _refreshAction(_m_lShowItemList[i], i + _m_iStartItemIdx);
            }
        }

        public void forceRefreshAllItem()
        {
            refreshAllItem(_refreshItemwnd);
        }

        /// <summary>
        /// Refreshes only when _index falls within the slots that are currently shown. An index
        /// outside that window is ignored, and no check against the total count is made.
        /// </summary>
        public void forceRefreshItem(int _index)
        {
            for (int i = 0; i < _m_lShowItemList.Count; ++ i)
            {
                if (i + _m_iStartItemIdx == _index)
                {
                    _refreshItemwnd(_m_lShowItemList[i], i + _m_iStartItemIdx);
                }
            }
        }

        /// <summary>
        /// Each view's object is detached from the grid before it is discarded and released.
        /// Afterwards both lists are empty, so checkWndSize must run with a changed mask size
        /// before anything can be shown again.
        /// </summary>
        public void clearAll()
        {
            using (var enumerator = _m_lTotalItemList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var wndItem = enumerator.Current;
                    var monoWnd = wndItem.wnd;
                    monoWnd.transform.SetParent(null);
                    wndItem.discard();
                    ALCommon.releaseGameObj(wndItem.wnd);
                }
            }
            _m_lShowItemList.Clear();
            _m_lTotalItemList.Clear();
        }

        public void moveToLeft()
        {
            // ScrollRect normalised positions run from 0 at the left to 1 at the right, and from 0
            // at the bottom to 1 at the top.
            wnd.scrollRect.horizontalNormalizedPosition = 0;
        }

        public void moveToRight()
        {
            wnd.scrollRect.horizontalNormalizedPosition = 1;
        }

        public void moveToTop()
        {
            wnd.scrollRect.verticalNormalizedPosition = 1;
        }

        public void moveToBottom()
        {
            wnd.scrollRect.verticalNormalizedPosition = 0;
        }

        public void moveToHorizontalRate(float _rate)
        {
            // The rate is inverted. For example, _rate 0.25 sets 0.75, and _rate 0 puts the view
            // at the right end.
            wnd.scrollRect.horizontalNormalizedPosition = 1 - _rate;
        }

        public void moveToVerticalRate(float _rate)
        {
            // Here the inversion means _rate 0 is the top and 1 is the bottom. For example, 0.25
            // sets 0.75.
            wnd.scrollRect.verticalNormalizedPosition = 1 - _rate;
        }

        public void frameRefresh()
        {
            // The size check must come first, because it resizes the pool and show list and sets
            // the force flag that _recalculateCurRect reads.
            checkWndSize();
            _recalculateCurRect();
        }

        /// <summary>
        /// Recomputes the layout only when the mask rect size differs from the stored one: items per line, visible
        /// lines, content size and the pool of item views. It sets the force flag so the next
        /// _recalculateCurRect rebinds every view.
        /// </summary>
        public void checkWndSize()
        {
            if (null == wnd.gridAreaMaskObj)
            {
                return;
            }
            if (wnd.gridAreaMaskObj.rect.width == _m_fWidth && wnd.gridAreaMaskObj.rect.height == _m_fHeight)
            {
                return;
            }
            _m_fWidth = wnd.gridAreaMaskObj.rect.width;
            _m_fHeight = wnd.gridAreaMaskObj.rect.height;
            if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
            {
                // Horizontal example: a mask height of 300, item height 50 and spacing 10 gives
                // (290)/60 = 4 items per column. A width of 500, item width 100 and spacing 10
                // gives (490)/110 = 4, plus 2, so 6 columns are shown. The extra two cover partly
                // visible lines at both edges.
                _m_iPerUnitItemCount = (int)((_m_fHeight - wnd.spaceSize.y) / (wnd.itemTemplate.height + wnd.spaceSize.y));
                _m_iShowLineCount = (int)((_m_fWidth - wnd.spaceSize.x) / (wnd.itemTemplate.width + wnd.spaceSize.x)) + 2;
                // perLineItemCount can only lower the fitted count, and only when it is non-zero.
                // It never raises the count above what fits.
                if (wnd.perLineItemCount != 0 && wnd.perLineItemCount < _m_iPerUnitItemCount)
                {
                    _m_iPerUnitItemCount = wnd.perLineItemCount;
                }

                // A minimum of 1 keeps the divisions below, in getItemPos and in
                // _recalculateCurRect from dividing by zero.
                if (_m_iPerUnitItemCount <= 0)
                {
                    _m_iPerUnitItemCount = 1;
                }
                if (wnd.autoFixLine)
                {
                    // Spreads the spare height evenly over the gaps and writes it back into the
                    // window's spacing. For example, (300 - 4*50)/5 = 20. The item count above was
                    // fitted with the old spacing.
                    wnd.spaceSize.y = (_m_fHeight - _m_iPerUnitItemCount * wnd.itemTemplate.height) / (_m_iPerUnitItemCount + 1);
                }
            }
            else
            {
                _m_iPerUnitItemCount = (int)((_m_fWidth - wnd.spaceSize.x) / (wnd.itemTemplate.width + wnd.spaceSize.x));
                _m_iShowLineCount = (int)((_m_fHeight - wnd.spaceSize.y) / (wnd.itemTemplate.height + wnd.spaceSize.y)) + 2;
                if (wnd.perLineItemCount != 0 && wnd.perLineItemCount < _m_iPerUnitItemCount)
                {
                    _m_iPerUnitItemCount = wnd.perLineItemCount;
                }
                if (_m_iPerUnitItemCount <= 0)
                {
                    _m_iPerUnitItemCount = 1;
                }
                if (wnd.autoFixLine)
                {
                    wnd.spaceSize.x = (_m_fWidth - _m_iPerUnitItemCount * wnd.itemTemplate.width) / (_m_iPerUnitItemCount + 1);
                }
            }
            // This is ceiling division: 10 items at 4 per line gives 3 lines, and 0 items gives 0
            // lines.
            _m_iLineCount = (_m_iTotalCount + _m_iPerUnitItemCount - 1) / _m_iPerUnitItemCount;

            if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
            {
                // Content size is the number of lines times (item plus gap), plus one leading gap.
                // The scroll bar fields are content minus mask, and are negative when the content
                // is smaller than the mask.
                _m_fAllWidth = _m_iLineCount * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
                _m_fAllHeight = _m_iPerUnitItemCount * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y;
                _m_fScrollBarWidth = _m_fAllWidth - wnd.gridAreaMaskObj.rect.width;
                _m_fScrollBarHeight = _m_fAllHeight - wnd.gridAreaMaskObj.rect.height;
                wnd.gridAreaUIObj.sizeDelta = new Vector2(_m_fAllWidth, _m_fAllHeight);
            }
            else
            {
                _m_fAllWidth = _m_iPerUnitItemCount * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
                _m_fAllHeight = _m_iLineCount * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y;
                _m_fScrollBarWidth = _m_fAllWidth - wnd.gridAreaMaskObj.rect.width;
                _m_fScrollBarHeight = _m_fAllHeight - wnd.gridAreaMaskObj.rect.height;
                wnd.gridAreaUIObj.sizeDelta = new Vector2(_m_fAllWidth, _m_fAllHeight);
            }

            // The pool holds one view per visible-plus-margin cell, for example 4*6 = 24. Extra
            // views are removed from the end of the pool.
            int needItemWndCount = _m_iPerUnitItemCount * _m_iShowLineCount;
            while (_m_lTotalItemList.Count < needItemWndCount)
            {
                _addItemWnd();
            }
            while (_m_lTotalItemList.Count > needItemWndCount)
            {
                _removeItemWnd(_m_lTotalItemList[_m_lTotalItemList.Count - 1]);
            }

            // The show list is kept at one slot per pooled view so the
            // index arithmetic in _recalculateCurRect stays in range.
            while (_m_lShowItemList.Count < needItemWndCount)
            {
                _m_lShowItemList.Add(null);
            }
            while (_m_lShowItemList.Count > needItemWndCount)
            {
                _m_lShowItemList.RemoveAt(_m_lShowItemList.Count - 1);
            }
            // Forces _recalculateCurRect to redo the binding even if the content has not moved.
            _m_bNeedForceRefresh = true;
        }

        protected void _recalculateCurRect()
        {
            if (null == wnd || null == wnd.itemTemplate)
            {
                return;
            }

            _m_vGridPreShowRect = _m_vGridCurShowRect;
            // X is negated because scrolling right moves the content to negative x. Y is used as
            // is because scrolling down moves the content up.
            _m_vGridCurShowRect.x = - wnd.gridAreaUIObj.anchoredPosition.x;
            _m_vGridCurShowRect.y = wnd.gridAreaUIObj.anchoredPosition.y;

            // When nothing is forced and the offset is unchanged, the current binding stays as it
            // is.
            if (! _m_bNeedForceRefresh && _m_vGridCurShowRect.x == _m_vGridPreShowRect.x && _m_vGridCurShowRect.y == _m_vGridPreShowRect.y)
            {
                return;
            }
            _m_bNeedForceRefresh = false;

            if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
            {
                if (_m_vGridCurShowRect.x <= 0)
                {
                    _m_iStartItemIdx = 0;
                }
                else
                {
                    // The start index is always at the start of a line. Vertical example: an
                    // offset of 230 with line height 55 means 4 whole lines have been scrolled
                    // past, so the start is 4*3 = 12. The final index is then 12 + 3*shown - 1,
                    // clamped to total - 1.
                    _m_iStartItemIdx = (int)(_m_vGridCurShowRect.x / (wnd.itemTemplate.width + wnd.spaceSize.x)) * _m_iPerUnitItemCount;
                }
                _m_iFinalItemIdx = _m_iStartItemIdx + _m_iPerUnitItemCount * _m_iShowLineCount - 1;
                if (_m_iFinalItemIdx >= _m_iTotalCount)
                {
                    _m_iFinalItemIdx = _m_iTotalCount - 1;
                }
            }
            else
            {
                if (_m_vGridCurShowRect.y <= 0)
                {
                    _m_iStartItemIdx = 0;
                }
                else
                {
                    _m_iStartItemIdx = (int)(_m_vGridCurShowRect.y / (wnd.itemTemplate.height + wnd.spaceSize.y)) * _m_iPerUnitItemCount;
                }
                _m_iFinalItemIdx = _m_iStartItemIdx + _m_iPerUnitItemCount * _m_iShowLineCount - 1;
                if (_m_iFinalItemIdx >= _m_iTotalCount)
                {
                    _m_iFinalItemIdx = _m_iTotalCount - 1;
                }
            }

            // First pass: clear every slot. Views whose bound index is still in the new range go
            // back to their slot, at index minus start. Duplicates and out-of-range views are
            // reset.
            for (_m_iTmpi = 0; _m_iTmpi < _m_lShowItemList.Count; ++_m_iTmpi)
            {
                _m_lShowItemList[_m_iTmpi] = null;
            }
            for (_m_iTmpi = 0; _m_iTmpi < _m_lTotalItemList.Count; ++_m_iTmpi)
            {
                _m_wTmpItem = _m_lTotalItemList[_m_iTmpi];
                if (_m_wTmpItem.itemIdx >= _m_iStartItemIdx && _m_wTmpItem.itemIdx <= _m_iFinalItemIdx)
                {
                    _m_iTmpi2 = _m_wTmpItem.itemIdx - _m_iStartItemIdx;
                    if (_m_lShowItemList[_m_iTmpi2] == null)
                    {
                        _m_lShowItemList[_m_iTmpi2] = _m_wTmpItem;
                    }
                    else
                    {
                        _m_wTmpItem.resetWnd();
                    }
                }
                else
                {
                    _m_wTmpItem.resetWnd();
                }
            }
            // This cursor is shared across all empty slots, so free views, those with itemIdx -1,
            // are handed out once each, in pool order.
            _m_iTmpi2 = 0;
            for (_m_iTmpi = 0; _m_iTmpi < _m_lShowItemList.Count; ++ _m_iTmpi)
            {
                if (_m_lShowItemList[_m_iTmpi] == null)
                {
                    while (_m_lTotalItemList[_m_iTmpi2].itemIdx != -1)
                    {
                        ++_m_iTmpi2;
                    }
                    _m_wTmpItem = _m_lTotalItemList[_m_iTmpi2];
                    ++ _m_iTmpi2;
                    _m_lShowItemList[_m_iTmpi] = _m_wTmpItem;
                }
            }
            // Final pass: show and place every slot below the total count. A view is rebound only
            // when its index changed, so views kept in place skip _refreshItemwnd.
            for (_m_iTmpi = 0; _m_iTmpi < _m_lShowItemList.Count; ++_m_iTmpi)
            {
                _m_wTmpItem = _m_lShowItemList[_m_iTmpi];
                if (null == _m_wTmpItem)
                {
                    continue;
                }
                _m_iTmpi2 = _m_iTmpi + _m_iStartItemIdx;
                // Slots are in index order, so the first slot at or past the total count ends the
                // loop and later slots are left unshown.
                if (_m_iTmpi2 >= _m_iTotalCount)
                {
                    break;
                }
                _m_wTmpItem.showWnd();
                if (wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
                {
                    ALUGUICommon.setUIPos(_m_wTmpItem.wnd.gameObject
                        , (_m_iTmpi2 / _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x
                        , -((_m_iTmpi2 % _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y));
                }
                else
                {
                    ALUGUICommon.setUIPos(_m_wTmpItem.wnd.gameObject
                        , (_m_iTmpi2 % _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x
                        , -((_m_iTmpi2 / _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y));
                }
                if (_m_wTmpItem.itemIdx == _m_iTmpi2)
                {
                    continue;
                }
                _m_wTmpItem.setItemIdx(_m_iTmpi2);
                _refreshItemwnd(_m_wTmpItem, _m_iTmpi2);
            }
        }

        protected void _addItemWnd()
        {
            if (null == wnd || null == wnd.gridAreaUIObj || null == wnd.itemTemplate)
            {
                return;
            }
            // The copy is parented under the content object with a zero local position and unit
            // scale. Its real position is set later by _recalculateCurRect.
            _T_ITEM_MONO monoItem = GameObject.Instantiate(wnd.itemTemplate);
            if (null == monoItem)
            {
                return;
            }
            monoItem.transform.SetParent(wnd.gridAreaUIObj.transform);
            monoItem.transform.localPosition = Vector3.zero;
            monoItem.transform.localScale = Vector3.one;
            var itemWnd = _createItemWnd(monoItem);
            // If no item wrapper can be built, the new object is released so it does not stay
            // under the grid.
            if (null == itemWnd)
            {
                ALCommon.releaseGameObj(monoItem);
                return;
            }
            // New views start hidden and are only shown once a slot is bound to them.
            itemWnd.hideWnd();

            _m_lTotalItemList.Add(itemWnd);
        }

        protected void _removeItemWnd(_T_ITEM_WND _itemWnd)
        {
            _T_ITEM_WND temp = null;
            // Only the first matching entry is removed. Null entries are skipped.
            for (int i = 0; i < _m_lTotalItemList.Count; ++i)
            {
                temp = _m_lTotalItemList[i];
                if (null == temp)
                {
                    continue;
                }
                if (temp == _itemWnd)
                {
                    _m_lTotalItemList.RemoveAt(i);
                    break;
                }
            }
            // temp equals _itemWnd only when the loop stopped on a match. Otherwise it holds the
            // last entry checked, and nothing is discarded.
            if (_itemWnd != temp)
            {
                return;
            }
            var monoItem = temp.wnd;
            var monoEntityItem = temp.wnd;
            // Detached from the grid before discard and release, the same order clearAll uses.
            monoEntityItem.transform.SetParent(null);
            temp.discard();
            ALCommon.releaseGameObj(monoItem);
        }
    }
}

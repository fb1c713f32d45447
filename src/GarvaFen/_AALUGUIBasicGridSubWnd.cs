/*
 * Implements a virtualized scrolling grid: only a pool of item windows big enough for the visible
 * lines plus two spare lines is created, and those windows are reassigned to data indices as the
 * content scrolls. checkWndSize derives items per line, line count, content size and pool size
 * from the mask rectangle and item template. _recalculateCurRect turns the content's anchored
 * position into a start index, maps pool windows onto show slots, and repositions and refreshes
 * only windows whose index changed. _m_bNeedForceRefresh links the two: count changes and resizes
 * set it, and the next frameRefresh consumes it even when the scroll position has not moved.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace GarvaFen
{
	public abstract partial class _AALUGUIBasicGridSubWnd<_T_ITEM_MONO,_T_CONTAINER_MONO,_T_ITEM_WND> : _ATALBasicUISubWnd<_T_CONTAINER_MONO>,_IALBasicRefreshUIWndInterface
		where _T_ITEM_MONO : _TALUGUIMonoGridItem
		where _T_CONTAINER_MONO : _TALUGUIMonoGridWnd<_T_ITEM_MONO>
		where _T_ITEM_WND : _ATALUGUIBasicGridItemWnd<_T_ITEM_MONO>
	{
		protected _AALUGUIBasicGridSubWnd(_T_CONTAINER_MONO _wnd) : base(_wnd)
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

			// Counter bumped on every show and hide, so a holder of an earlier value can tell the
			// visibility has been toggled since.
			_m_iShowOpSerialize = 1;
		}
		
		public int showOpSerialize
		{
			get { return _m_iShowOpSerialize; }
		}

		public float allWidth
		{
			get { return _m_fAllWidth; }
		}

		public float allHeight
		{
			get { return _m_fAllHeight; }
		}

		public float scrollBarWidth
		{
			get { return _m_fScrollBarWidth; }
		}

		public float scrollBarHeight
		{
			get { return _m_fScrollBarHeight; }
		}

		public int totalCount
		{
			get { return _m_iTotalCount; }
		}

		/// <summary>
		/// Enables scrolling only along the layout axis, then queues a refresh task for the next
		/// frame rather than laying items out immediately.
		/// </summary>
		public override void showWnd()
		{
			_m_iShowOpSerialize+=1;

			if(null != wnd.scrollRect)
			{
				if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
				{
					wnd.scrollRect.horizontal = true;
					wnd.scrollRect.vertical = false;
				}else{
					wnd.scrollRect.vertical = true;
					wnd.scrollRect.horizontal = false;
				}
			}

			ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIRefreshMonoTask(this));

			base.showWnd();
		}

		public override void hideWnd()
		{
			_m_iShowOpSerialize+=1;
			
			base.hideWnd() ;
		}

		/// <summary>
		/// Leaves the container window alive, unlike discard, which also releases the mono window
		/// after the same cleanup.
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

		public override void discard()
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
			
			if(null != _m_monoWnd)
			{
				ALCommon.releaseGameObj(_m_monoWnd);
			}
			_m_monoWnd = null;
		}

		/// <summary>
		/// Horizontal layouts fill columns top to bottom and vertical layouts fill rows left to
		/// right, with y negative downward. Example, vertical, 3 per line, item 100x50, space 10x5,
		/// index 7: column 7%3=1 gives x=1*110+10=120, row 7/3=2 gives y=-(2*55+5)=-115.
		/// </summary>
		public Vector2 getItemPos(int _idx)
		{
			Vector2 vecRet;
			if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL){
				vecRet.x = (_idx / _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
				vecRet.y = -((_idx % _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y);
			}else{
				vecRet.x = (_idx % _m_iPerUnitItemCount) * (wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
				vecRet.y = -((_idx / _m_iPerUnitItemCount) * (wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y);
			}
			
			return vecRet;
		}

		/// <summary>
		/// Refreshes the currently shown windows with the new count but does not recompute layout;
		/// that waits for the next frameRefresh, which sees the flag and the changed count.
		/// </summary>
		public void setItemCount(int _count)
		{
			_m_iTotalCount = _count;

			_m_bNeedForceRefresh = true;
			
			refreshAllItem(_refreshItemwnd);
		}

		/// <summary>
		/// Recomputes layout and window assignment at once before refreshing, for when the first
		/// count must appear without waiting a frame.
		/// </summary>
		public void setInitItemCount(int _count)
		{
			_m_iTotalCount = _count;
			_m_bNeedForceRefresh = true;
			frameRefresh();
			
			refreshAllItem(_refreshItemwnd);
		}

		/// <summary>
		/// Only records the count and flags a refresh; nothing changes on screen until frameRefresh
		/// runs.
		/// </summary>
		public void setUpdateItemCount(int _count)
		{
			_m_iTotalCount = _count;
			_m_bNeedForceRefresh = true;
		}

		public void refreshAllItem(Action<_T_ITEM_WND,int> _refreshAction)
		{
			if(null == _refreshAction ||
			   null == _m_lShowItemList)
			{
				return;
			}
			
			// Show slot i holds data index start+i, and slots past the total count are skipped so
			// callers never see an index beyond the data.
			for(int tmpi=0;tmpi<_m_lShowItemList.Count;tmpi++)
			{
				if(tmpi+_m_iStartItemIdx >= _m_iTotalCount)
				{
					break;
				}
				_refreshAction(_m_lShowItemList[tmpi],tmpi+_m_iStartItemIdx);
			}
		}

		public void forceRefreshAllItem()
		{
			refreshAllItem(_refreshItemwnd);
		}

		public void forceRefreshItem(int _index)
		{
			// Does nothing if the index is outside the currently shown range.
			for(int tmpi=0;tmpi<_m_lShowItemList.Count;tmpi++)
			{
				if(tmpi+_m_iStartItemIdx == _index)
				{
					_refreshItemwnd(_m_lShowItemList[tmpi],tmpi+_m_iStartItemIdx);
				}
			}
		}

		/// <summary>
		/// The index is a pool position, not a data index.
		/// </summary>
		public _T_ITEM_WND getIndexItem(int _index)
		{
			if(_index >= _m_lTotalItemList.Count)
			{
				return null;
			}
			
			return _m_lTotalItemList[_index];
		}

		public _T_ITEM_WND getFirstItemWnd(Func<_T_ITEM_WND,bool> _func)
		{
			if(null == _func)
			{
				return null;
			}
			
			_T_ITEM_WND tmpItem = null;
			for(int tmpi=0;tmpi<_m_lShowItemList.Count;tmpi++)
			{
				tmpItem = _m_lShowItemList[tmpi];
				
				if(null == tmpItem)
				{
					continue;
				}
				
				if(_func(tmpItem))
				{
					return tmpItem;
				}
			}
			
			return null;
		}

		/// <summary>
		/// Each pool window is detached, discarded and its object released; both lists are then
		/// emptied, so the next checkWndSize rebuilds the pool from scratch.
		/// </summary>
		public void clearAll()
		{
			for(var itor = _m_lTotalItemList.GetEnumerator();
				itor.MoveNext();
				)
			{
				var wnd = itor.Current;
				var mono_wnd = wnd.wnd;
				mono_wnd.transform.SetParent(null);
				wnd.discard();
				ALCommon.releaseGameObj(wnd.wnd);
			}
			_m_lShowItemList.Clear();
			_m_lTotalItemList.Clear();
		}

		public void moveToLeft()
		{
			wnd.scrollRect.horizontalNormalizedPosition = 0f;
		}

		public void moveToRight()
		{
			wnd.scrollRect.horizontalNormalizedPosition = 1f;
		}

		public void moveToTop()
		{
			wnd.scrollRect.verticalNormalizedPosition = 1f;
		}

		public void moveToBottom()
		{
			wnd.scrollRect.verticalNormalizedPosition = 0f;
		}

		/// <summary>
		/// Rate 0 maps to normalized position 1, so the rate runs opposite to the ScrollRect value.
		/// </summary>
		public void moveToHorizontalRate(float _rate)
		{
			wnd.scrollRect.horizontalNormalizedPosition = 1-_rate;
		}

		public void moveToVerticalRate(float _rate)
		{
			wnd.scrollRect.verticalNormalizedPosition = 1-_rate;
		}

		/// <summary>
		/// Must run regularly, as after every scroll movement the shown windows are only reassigned
		/// here.
		/// </summary>
		public void frameRefresh()
		{
			checkWndSize();
			_recalculateCurRect();
		}

		public void checkWndSize()
		{
			if(wnd.gridAreaMaskObj == null)
			{
				return;
			}
			
			// _m_iShowTotlaCount remembers the count the layout was built for, so the whole
			// computation is skipped unless the mask size or the item count changed.
			if(wnd.gridAreaMaskObj.rect.width == _m_fWidth &&
			   wnd.gridAreaMaskObj.rect.height == _m_fHeight &&
			   _m_iShowTotlaCount == _m_iTotalCount)
			{
				return;
			}
			
			_m_fWidth = wnd.gridAreaMaskObj.rect.width;
			_m_fHeight = wnd.gridAreaMaskObj.rect.height;
			
			if(wnd.itemTemplate.height <= 0 ||
			   wnd.itemTemplate.width <= 0)
			{
				Debug.LogError("_AALUGUIBasicGridSubWnd CheckWndSize() wnd.itemTemplate.height==0 wnd.itemTemplate.width=0 ");
				return;
			}
			
			if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL){
				// Per-line count is how many item+space cells fit after the leading space; two
				// extra lines are added so partly visible lines at both edges are covered while
				// scrolling.
				_m_iPerUnitItemCount = (int)((_m_fHeight - wnd.spaceSize.y)/(wnd.itemTemplate.height + wnd.spaceSize.y));
				_m_iShowLineCount = (int)((_m_fWidth - wnd.spaceSize.x)/(wnd.itemTemplate.width + wnd.spaceSize.x)) + 2;
				
				// A nonzero perLineItemCount can only lower the fitted count, and the count is
				// floored at 1 so the later divisions never divide by zero.
				if(wnd.perLineItemCount != 0 && wnd.perLineItemCount < _m_iPerUnitItemCount)
				{
					_m_iPerUnitItemCount = wnd.perLineItemCount;
				}
				
				if(_m_iPerUnitItemCount <= 0)
				{
					_m_iPerUnitItemCount = 1;
				}
				
				if(wnd.autoFixLine)
				{
					// Spreads the leftover height evenly over the perUnit+1 gaps; this writes into
					// the container's spacing, so it changes every later position calculation.
					wnd.spaceSize.y = (_m_fHeight - _m_iPerUnitItemCount*wnd.itemTemplate.height)/(_m_iPerUnitItemCount+1);
				}
			}else{
				// Example: mask 340x200, item 100x50, space 10x5 gives (340-10)/110=3 per line and
				// (200-5)/55+2=5 shown lines, a pool of 15.
				_m_iPerUnitItemCount = (int)((_m_fWidth - wnd.spaceSize.x)/(wnd.itemTemplate.width + wnd.spaceSize.x));
				_m_iShowLineCount = (int)((_m_fHeight - wnd.spaceSize.y)/(wnd.itemTemplate.height + wnd.spaceSize.y)) + 2;
				
				if(wnd.perLineItemCount != 0 && wnd.perLineItemCount < _m_iPerUnitItemCount)
				{
					_m_iPerUnitItemCount = wnd.perLineItemCount;
				}
				
				if(_m_iPerUnitItemCount <= 0)
				{
					_m_iPerUnitItemCount = 1;
				}
				
				if(wnd.autoFixLine)
				{
					// With the example above and autoFixLine, spacing becomes (340-300)/4=10.
					wnd.spaceSize.x = (_m_fWidth- _m_iPerUnitItemCount*wnd.itemTemplate.width)/(_m_iPerUnitItemCount+1);
				}
			}
			
			_m_iShowTotlaCount = _m_iTotalCount;
			// Ceiling division: 20 items at 3 per line gives (20+2)/3=7 lines, so content height
			// is 7*55+5=390.
			_m_iLineCount = (_m_iShowTotlaCount + _m_iPerUnitItemCount-1)/_m_iPerUnitItemCount;
			
			if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL){
				_m_fAllWidth = (_m_iLineCount)*(wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
				_m_fAllHeight = (_m_iPerUnitItemCount)*(wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y;
				_m_fScrollBarWidth = _m_fAllWidth-wnd.gridAreaMaskObj.rect.width;
				_m_fScrollBarHeight = _m_fAllHeight-wnd.gridAreaMaskObj.rect.height;
				wnd.gridAreaUIObj.sizeDelta = new Vector2(_m_fAllWidth, _m_fAllHeight);
			}else{
				_m_fAllWidth = (_m_iPerUnitItemCount)*(wnd.itemTemplate.width + wnd.spaceSize.x) + wnd.spaceSize.x;
				_m_fAllHeight = (_m_iLineCount)*(wnd.itemTemplate.height + wnd.spaceSize.y) + wnd.spaceSize.y;
				
				_m_fScrollBarWidth = _m_fAllWidth-wnd.gridAreaMaskObj.rect.width;
				_m_fScrollBarHeight = _m_fAllHeight-wnd.gridAreaMaskObj.rect.height;
				wnd.gridAreaUIObj.sizeDelta = new Vector2(_m_fAllWidth, _m_fAllHeight);
			}
			
			//item
			int iMaxNeedItemCount = _m_iPerUnitItemCount*_m_iShowLineCount;
			
			//remove item
			_T_ITEM_WND tmpItemWnd = null;
			// Show slots are padded with nulls or trimmed to the pool size; trimmed windows are
			// reset before the pool itself is trimmed to match.
			while(_m_lShowItemList.Count < iMaxNeedItemCount)
			{
				_m_lShowItemList.Add(null);
			}
			while(_m_lShowItemList.Count > iMaxNeedItemCount)
			{
				tmpItemWnd = _m_lShowItemList[_m_lShowItemList.Count-1];
				if(null != tmpItemWnd)
				{
					tmpItemWnd.resetWnd();
				}
				_m_lShowItemList.RemoveAt(_m_lShowItemList.Count-1);
			}
			
			//total item
			while(_m_lTotalItemList.Count<iMaxNeedItemCount)
			{
				_addItemWnd();
			}
			
			while(_m_lTotalItemList.Count > iMaxNeedItemCount)
			{
				_removeItemWnd(_m_lTotalItemList[_m_lTotalItemList.Count-1]);
			}
			
			_m_bNeedForceRefresh = true;
		}
		
		/// <summary>
		/// Only vertical layouts move; horizontal layouts are left untouched.
		/// </summary>
		protected void moveToRealTop()
		{
			if(wnd.layoutStyle == ALGUIListLayoutStyle.VERTICAL)
			{
				Vector2 vecTmp = wnd.gridAreaUIObj.anchoredPosition;
				wnd.gridAreaUIObj.anchoredPosition = new Vector2(vecTmp.x, 0);
			}
		}

		protected void moveToRealBottom()
		{
			if(wnd.layoutStyle == ALGUIListLayoutStyle.VERTICAL)
			{
				Vector2 vecTmp = wnd.gridAreaUIObj.anchoredPosition;
				// The integer division happens before the multiply, so the offset is whole lines:
				// 20 items, 3 per line, 5 shown lines gives (20-15)/3=1 line, 55 units.
				wnd.gridAreaUIObj.anchoredPosition =
					new Vector2(vecTmp.x, (_m_iTotalCount-_m_iPerUnitItemCount*_m_iShowLineCount)/_m_iPerUnitItemCount*(wnd.itemTemplate.height + wnd.spaceSize.y));
				
				moveToBottom();
			}
		}

		protected void _recalculateCurRect()
		{
			if(null == wnd || null == wnd.itemTemplate)
			{
				return;
			}
			
			// x is negated so both offsets grow as the view moves further into the list, letting
			// one formula per axis turn them into a line number.
			_m_vGridPreShowRect = _m_vGridCurShowRect;
			_m_vGridCurShowRect.x = -wnd.gridAreaUIObj.anchoredPosition.x;
			_m_vGridCurShowRect.y = wnd.gridAreaUIObj.anchoredPosition.y;
			
			if(!_m_bNeedForceRefresh &&
			   _m_vGridCurShowRect.x == _m_vGridPreShowRect.x &&
			   _m_vGridCurShowRect.y == _m_vGridPreShowRect.y)
			{
				return;
			}
			
			_m_bNeedForceRefresh = false;

			if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
			{
				if(_m_vGridCurShowRect.x <= 0)
				{
					_m_iStartItemIdx = 0;
				}else{
					_m_iStartItemIdx = (int)(_m_vGridCurShowRect.x / (wnd.itemTemplate.width + wnd.spaceSize.x))*_m_iPerUnitItemCount;					
				}
				
				_m_iFinalItemIdx = _m_iStartItemIdx + _m_iPerUnitItemCount*_m_iShowLineCount-1;

				if(_m_iFinalItemIdx >= _m_iTotalCount)
				{
					_m_iFinalItemIdx = _m_iTotalCount-1;
				}
			}else{
				if(_m_vGridCurShowRect.y <= 0)
				{
					_m_iStartItemIdx = 0;
				}else{
					_m_iStartItemIdx = (int)(_m_vGridCurShowRect.y / (wnd.itemTemplate.height + wnd.spaceSize.y))*_m_iPerUnitItemCount;					
				}
				
				_m_iFinalItemIdx = _m_iStartItemIdx + _m_iPerUnitItemCount*_m_iShowLineCount-1;
				
				if(_m_iFinalItemIdx >= _m_iTotalCount)
				{
					_m_iFinalItemIdx = _m_iTotalCount-1;
				}
			}

			//clear
			for(_m_iTmpi=0;_m_iTmpi<_m_lShowItemList.Count;_m_iTmpi++)
			{
				_m_lShowItemList[_m_iTmpi] = null;
			}
			
			//reset
			for(_m_iTmpi=0;_m_iTmpi<_m_lTotalItemList.Count;_m_iTmpi++)
			{
				_m_wTmpItem = _m_lTotalItemList[_m_iTmpi];
				
				if(_m_wTmpItem.itemIdx >= _m_iStartItemIdx &&
				   _m_wTmpItem.itemIdx <= _m_iFinalItemIdx)
				{
					_m_iTmpi2 = _m_wTmpItem.itemIdx-_m_iStartItemIdx;
					if(null == _m_lShowItemList[_m_iTmpi2])
					{
						_m_lShowItemList[_m_iTmpi2] = _m_wTmpItem;
					}else{
						_m_wTmpItem.resetWnd();
					}
				}else{
					_m_wTmpItem.resetWnd();
				}
			}
			
			//show
			_m_iTmpi2=0;
			for(_m_iTmpi=0;_m_iTmpi<_m_lShowItemList.Count;_m_iTmpi++)
			{
				if(null == _m_lShowItemList[_m_iTmpi])
				{
					// Empty slots take the next pool window whose itemIdx is -1; the scan has no
					// upper bound, so enough such windows must exist for every empty slot.
					while(_m_lTotalItemList[_m_iTmpi2].itemIdx != -1)
					{
						_m_iTmpi2++;
					}
					
					_m_wTmpItem = _m_lTotalItemList[_m_iTmpi2];
					_m_iTmpi2++;
					
					_m_lShowItemList[_m_iTmpi] = _m_wTmpItem;
				}
			}
			
			//refresh
			for(_m_iTmpi=0;_m_iTmpi<_m_lShowItemList.Count;_m_iTmpi++)
			{
				_m_wTmpItem = _m_lShowItemList[_m_iTmpi];
				
				if(null == _m_wTmpItem)
				{
					continue;
				}

				_m_iTmpi2 = _m_iTmpi+_m_iStartItemIdx;
				if(_m_iTmpi2 >= _m_iTotalCount)
				{
					break;
				}
				
				_m_wTmpItem.showWnd();
				if(wnd.layoutStyle == ALGUIListLayoutStyle.HORIZONTAL)
				{
					ALUGUICommon.setUIPos(_m_wTmpItem.wnd.gameObject,
					_m_iTmpi2 / _m_iPerUnitItemCount * (wnd.itemTemplate.width+wnd.spaceSize.x) + wnd.spaceSize.x,
						-(_m_iTmpi2%_m_iPerUnitItemCount * (wnd.itemTemplate.height+wnd.spaceSize.y) + wnd.spaceSize.y));
				}else{
					ALUGUICommon.setUIPos(_m_wTmpItem.wnd.gameObject,
					_m_iTmpi2%_m_iPerUnitItemCount * (wnd.itemTemplate.width+wnd.spaceSize.x) + wnd.spaceSize.x,
						-((_m_iTmpi2)/_m_iPerUnitItemCount * (wnd.itemTemplate.height+wnd.spaceSize.y) + wnd.spaceSize.y));
					
				}
				
				// Windows whose index did not change are repositioned but not refreshed, so a
				// scroll only rebuilds content for newly exposed items.
				if(_m_wTmpItem.itemIdx == _m_iTmpi2)
				{
					continue;
				}
				
				_m_wTmpItem.setItemIdx(_m_iTmpi2);
				_refreshItemwnd(_m_wTmpItem,_m_iTmpi2);
			}
		}

		/// <summary>
		/// New windows are parented under the content object at zero position and unit scale and
		/// start hidden; if _createItemWnd yields null the instantiated object is released so
		/// nothing is left behind.
		/// </summary>
		protected void _addItemWnd()
		{
			if(null == wnd ||
			   null == wnd.gridAreaUIObj ||
			   null == wnd.itemTemplate)
			{
				return;
			}
			
			var tmpItemObj = GameObject.Instantiate(wnd.itemTemplate);
			if(null == tmpItemObj)
			{
				return;
			}

			tmpItemObj.transform.SetParent(wnd.gridAreaUIObj.transform);
			tmpItemObj.transform.localPosition = Vector3.zero;
			tmpItemObj.transform.localScale = Vector3.one;
			
			var tmpItemWnd = _createItemWnd(tmpItemObj);

			if(null == tmpItemWnd)
			{
				ALCommon.releaseGameObj(tmpItemObj);
				return;
			}
			tmpItemWnd.hideWnd();
			_m_lTotalItemList.Add(tmpItemWnd);
		}

		/// <summary>
		/// Only the first matching entry is removed, and the window is discarded and released only
		/// if it was found in the pool.
		/// </summary>
		protected void _removeItemWnd(_T_ITEM_WND _itemWnd)
		{
			_T_ITEM_WND tmpWnd = null;
			for(int tmpi=0;tmpi<_m_lTotalItemList.Count;tmpi++)
			{
				tmpWnd = _m_lTotalItemList[tmpi];
				
				if(null == tmpWnd)
				{
					continue;
				}
				
				if(tmpWnd == _itemWnd)
				{
					_m_lTotalItemList.RemoveAt(tmpi);
					break;
				}
			}
			
			if(_itemWnd != tmpWnd)
			{
				return;
			}
			
			var tmpObj = tmpWnd.wnd;
			
			tmpObj.transform.SetParent(null);
			
			tmpWnd.discard();
			
			ALCommon.releaseGameObj(tmpObj);
		}
	}
}

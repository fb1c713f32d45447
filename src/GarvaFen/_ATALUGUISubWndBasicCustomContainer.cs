/*
 * Manages a scrollable container of item sub-windows that are cloned from a template mono,
 * parented under the container's itemContainer and kept in _m_lItemWndList. Adding, removing and
 * clearing items each call _refreshGrid, which queues a layout refresh task for the next frame.
 * The axis of that task depends on the layout group type. Each item's mono is released only after
 * its wrapper has been discarded, through the overridable _discardItem and _releaseItemMono hooks.
 * discard also releases the container's own mono, so the object should not be used afterwards.
 */
namespace GarvaFen {
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.UI;

	public abstract partial class _ATALUGUISubWndBasicCustomContainer<_T_ITEM_MONO, _T_CONTAINER_MONO, _T_ITEM_WND> : _ATALBasicUISubWnd<_T_CONTAINER_MONO> where _T_ITEM_MONO : _AALBasicUIWndMono where _T_CONTAINER_MONO : _TALUGUIMonoCustomContainerWnd where _T_ITEM_WND : _ATALBasicUISubWnd<_T_ITEM_MONO> {
		protected _ATALUGUISubWndBasicCustomContainer(_T_CONTAINER_MONO _containerMono)
			: base(_containerMono) {
			// The list keeps insertion order, which is the order that getFirstItemWnd,
			// refreshAllItem and clearAll walk.
			_m_lItemWndList = new List<_T_ITEM_WND>();
			// Starting at zero lets the first _refreshGrid call pass the time check.
			_m_fRefreshGridTimeTag = 0.0f;
		}

		public void resetWnd() {
			hideWnd();
			clearAll();
			_onReset();
		}

		public void discard() {
			hideWnd();
			// Items are cleared before the container mono is released, so their monos are released
			// while still accessible.
			clearAll();
			_onDiscard();
			if (null != _m_monoWnd) {
				ALCommon.releaseGameObj(_m_monoWnd);
			}
			_m_monoWnd = null;
		}

		public _T_ITEM_WND getFirstItemWnd(System.Func<_T_ITEM_WND, bool> _func) {
			// A null predicate returns null instead of throwing; null entries in the list are
			// skipped.
			if (null == _func) {
				return null;
			}
			_T_ITEM_WND itemWnd = null;
			for (int i = 0; i < _m_lItemWndList.Count; ++i) {
				itemWnd = _m_lItemWndList[i];
				if (null == itemWnd) {
					continue;
				}
				if (_func(itemWnd)) {
					return itemWnd;
				}
			}
			return null;
		}

		public _T_ITEM_WND addItemWnd(_T_ITEM_MONO _templateWndMono) {
			if (null == wnd || null == wnd.itemContainer || null == _templateWndMono) {
				return null;
			}
			_T_ITEM_MONO newItemMono = _instantiateItemMono(_templateWndMono);
			_T_ITEM_WND newItemWnd = _createItemWnd(newItemMono);
			// If no wrapper or mono can be built, the clone is released here so it is not left in
			// the scene.
			if (null == newItemWnd || null == newItemWnd.wnd) {
				_releaseItemMono(newItemMono);
				return null;
			}
			// SetParent keeps the world transform by default, so local position and scale are
			// reset to sit at the container origin.
			newItemWnd.wnd.transform.SetParent(wnd.itemContainer.transform);
			newItemWnd.wnd.transform.localPosition = Vector3.zero;
			newItemWnd.wnd.transform.localScale = Vector3.one;
			newItemWnd.showWnd();
			_m_lItemWndList.Add(newItemWnd);
			_refreshGrid();
			return newItemWnd;
		}

		public void removeItemWnd(_T_ITEM_WND _itemWnd) {
			_T_ITEM_WND tmpItemWnd = null;
			for (int i = 0; i < _m_lItemWndList.Count; ++i) {
				tmpItemWnd = _m_lItemWndList[i];
				if (null == tmpItemWnd) {
					continue;
				}
				if (tmpItemWnd == _itemWnd) {
					_m_lItemWndList.RemoveAt(i);
					break;
				}
			}
			// 找不到此对象
			if (null == tmpItemWnd || _itemWnd != tmpItemWnd) {
				return;
			}
			// The mono is read before the item is discarded and is released last, after the grid
			// refresh has been queued.
			_T_ITEM_MONO itemMono = tmpItemWnd.wnd;
			tmpItemWnd.wnd.transform.SetParent(null);
			_discardItem(tmpItemWnd);
			_refreshGrid();
			_releaseItemMono(itemMono);
		}

		public void refreshAllItem(System.Action<_T_ITEM_WND> _refreshAction) {
			if (null == _refreshAction) {
				return;
			}
			foreach (_T_ITEM_WND itemWnd in (_m_lItemWndList)) {
				_refreshAction(itemWnd);
			}
		}

		public void clearAll() {
			// Each item is detached, discarded and released, and the grid is refreshed only once
			// after the list is emptied.
			foreach (_T_ITEM_WND itemWnd in (_m_lItemWndList)) {
				if (null != itemWnd && null != itemWnd.wnd) {
					itemWnd.wnd.transform.SetParent(null);
				}
				_discardItem(itemWnd);
				_releaseItemMono(itemWnd.wnd);
			}
			_m_lItemWndList.Clear();
			_refreshGrid();
		}

		/// <summary>
		/// 横向排列 - 移动到 列表 最左边
		/// </summary>
		public void moveToLeft() {
			wnd.scrollRect.horizontalNormalizedPosition = 0.0f;
		}

		/// <summary>
		/// 横向排列 - 移动到 列表 最右边
		/// </summary>
		public void moveToRight() {
			wnd.scrollRect.horizontalNormalizedPosition = 1.0f;
		}

		/// <summary>
		/// 竖向排列 - 移动到 列表 最顶部
		/// </summary>
		public void moveToTop() {
			wnd.scrollRect.verticalNormalizedPosition = 1.0f;
		}

		/// <summary>
		/// 竖向排列 - 移动到 列表 底部
		/// </summary>
		public void moveToBottom() {
			wnd.scrollRect.verticalNormalizedPosition = 0.0f;
		}

		/// <summary>
		/// 横向排列 - 移动到 列表百分比位置
		/// </summary>
		public void moveToHorizontalRate(float _rate) {
			// The rate is inverted: a rate of 0.25 gives a position of 0.75, and a rate of 0 gives
			// 1.0, the same position as moveToRight.
			wnd.scrollRect.horizontalNormalizedPosition = 1.0f - _rate;
		}

		/// <summary>
		/// 竖向排列 - 移动到 列表百分比位置
		/// </summary>
		public void moveToVerticalRate(float _rate) {
			// A rate of 0 gives 1.0, the same position as moveToTop, and a rate of 1 gives the
			// bottom.
			wnd.scrollRect.verticalNormalizedPosition = 1.0f - _rate;
		}

		protected void _refreshGrid() {
			if (null == wnd) {
				return;
			}
			// A second call made at an unchanged realtimeSinceStartup value queues no further
			// task.
			if (_m_fRefreshGridTimeTag >= Time.realtimeSinceStartup) {
				return;
			}
			_m_fRefreshGridTimeTag = Time.realtimeSinceStartup;
			if (wnd.itemContainer is VerticalLayoutGroup) {
				ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
			} else if (wnd.itemContainer is HorizontalLayoutGroup) {
				ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
			} else if (wnd.itemContainer is GridLayoutGroup) {
				GridLayoutGroup gridLayoutGroup = (GridLayoutGroup)wnd.itemContainer;
				GridLayoutGroup.Axis axis = gridLayoutGroup.startAxis;
				// A grid that fills horizontally first is refreshed along the vertical axis, and
				// the reverse.
				if (axis == GridLayoutGroup.Axis.Horizontal) {
					ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Vertical));
				} else {
					ALMonoTaskMgr.instance.addNextFrameTask(new ALUGUIWndContainerRefreshGridMonoTask(wnd.itemContainer, GridLayoutGroup.Axis.Horizontal));
				}
			}
		}

		protected virtual _T_ITEM_MONO _instantiateItemMono(_T_ITEM_MONO _template) {
			if (null == _template) {
				return null;
			}
			return Object.Instantiate(_template);
		}

		protected virtual void _releaseItemMono(_T_ITEM_MONO _mono) {
			if (null == _mono) {
				return;
			}
			ALCommon.releaseGameObj(_mono);
		}

		protected virtual void _discardItem(_T_ITEM_WND _itemWnd) {
			if (null == _itemWnd) {
				return;
			}
			_itemWnd.discard();
		}
	}
}

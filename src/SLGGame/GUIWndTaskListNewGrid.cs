/*
 * Shows a task list as a grid of rows. setItemsList stores the given list by reference and sets
 * the cell count, and the base grid then calls _refreshItemwnd for each cell index to fill that
 * cell from the list.
 */
using XLua;

namespace SLGGame
{
	[Hotfix]
	public partial class GUIWndTaskListNewGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoTaskListNewItem1, GUIMonoTaskListNewGrid, GUIWndTaskListNewItem1>
	{
		public GUIWndTaskListNewGrid(GUIMonoTaskListNewGrid _gridMono) : base(_gridMono)
		{
		}

		protected override GUIWndTaskListNewItem1 _createItemWnd(GUIMonoTaskListNewItem1 _itemMono)
		{
			return new GUIWndTaskListNewItem1(_itemMono);
		}

		protected override void _refreshItemwnd(GUIWndTaskListNewItem1 _itemWnd, int _itemIdx)
		{
			// A cell index past the end of the list is given null data.
			if (_itemIdx >= _m_lTaskList.Count)
			{
				_itemWnd.SetData(null);
				return;
			}
			_itemWnd.SetData(_m_lTaskList[_itemIdx]);
		}

		protected override void _onWndInitDone()
		{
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

		public void setItemsList(System.Collections.Generic.List<Task> _recordInfoList)
		{
			if (_recordInfoList == null)
			{
				return;
			}
			// The list is kept by reference, so later changes to the caller's list appear when
			// cells are refreshed.
			_m_lTaskList = _recordInfoList;
			if (_m_lTaskList == null)
			{
				setItemCount(0);
			}
			else
			{
				setItemCount(_m_lTaskList.Count);
			}
		}
	}
}

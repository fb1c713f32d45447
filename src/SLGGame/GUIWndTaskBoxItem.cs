/*
 * Shows one activity reward box. Its state decides which of three box visuals is visible, and the
 * label shows the activity the box needs. A click passes this box to the click delegate held in
 * _m_dClickItemDelegate, if one is set.
 */
using XLua;

namespace SLGGame
{
	[Hotfix]
	public partial class GUIWndTaskBoxItem : GarvaFen._ATALBasicUISubWnd<GUIMonoTaskBoxItem>
	{
		public GUIWndTaskBoxItem(GUIMonoTaskBoxItem _wnd) : base(_wnd)
		{
		}

		protected override void _onWndInitDone()
		{
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClick, OnClickBox);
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

		private void OnClickBox(UnityEngine.GameObject _go)
		{
			if (_m_dClickItemDelegate != null)
			{
				_m_dClickItemDelegate(this);
			}
		}

		public void SetData(ActivityTaskBox _box)
		{
			// A null box leaves both the stored box and the current display unchanged.
			if (_box == null)
			{
				return;
			}
			box = _box;
			// The three flags exclude each other, so a state other than UnReach, Reach or Recieved
			// hides all three visuals.
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goUnopenBox, _box.state == TaskStatusType.UnReach);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goOpenedBox, _box.state == TaskStatusType.Reach);
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAchieve, _box.state == TaskStatusType.Recieved);
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtActivity, _box.refData.NeedActivity);
		}
	}
}

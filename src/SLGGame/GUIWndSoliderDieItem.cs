/*
 * Shows one soldier type's localized name and count in a casualty list. The lifecycle hooks are
 * empty because the row holds no wrappers or registrations.
 */
namespace SLGGame
{
	using GarvaFen;

	//军队信息条目
	public class GUIWndSoliderDieItem : _ATALBasicUISubWnd<GUIMonoSoliderDieItem>
	{
		public GUIWndSoliderDieItem(GUIMonoSoliderDieItem _wnd) : base(_wnd)
		{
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

		/// <summary>
		/// 初始化士杀兵信息显示
		/// </summary>
		/// <param name="_soliderID"></param>
		/// <param name="_soilderNum"></param>
		public void SetSoilderInfo(int _soliderID, int _soilderNum)
		{
			// Looks up the actor by ID in ActorTable to get its name key for localization.
			SLGGame.RefData.Actor _actor = SLGGame.RefData.ActorTable.ActorsByKey(_soliderID);
			ALUGUICommon.setLabelTxt(wnd.txtSoliderName, SLGLanguageSqlite.instance.GetLanguage(_actor.Name));
			ALUGUICommon.setLabelTxt(wnd.txtSoliderNum, _soilderNum);
		}
	}
}

/*
 * Wraps a sub-window that sets its single text label and then shows itself, doing nothing when the
 * bound view is missing.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
	public class GUIWndTipMessageTxtInfo : _ATALBasicUISubWnd<GUIMonoTipMessageTxtInfo>
	{
		public GUIWndTipMessageTxtInfo(GUIMonoTipMessageTxtInfo _wnd):
			base(_wnd)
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

		protected override void _onWndInitDone()
		{
			
		}

		public void showInfo(string _text)
		{
			if (null == wnd)
			{
				return;
			}

			ALUGUICommon.setLabelTxt(wnd.text, _text);
			showWnd();
		}
	}
}

/*
 * Wraps one item slot that shows an icon and a count; the icon wrapper is created only if the
 * prefab has an image, so each icon call is null-guarded.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSubSpiedOnItem : _ATALBasicUISubWnd<GUIMonoSubSpiedOnItem>
	{
		public GUIWndSubSpiedOnItem(GUIMonoSubSpiedOnItem _wnd)
			: base(_wnd)
		{
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}
			if (null != wnd.imgIcon)
			{
				_m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
			}
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			_m_wIcon?.discardTexture();
		}

		protected override void _onDiscard()
		{
			if (_m_wIcon != null)
			{
				_m_wIcon.discard();
			}
			_m_wIcon = null;
		}

		public void RefreshItem(ItemInfo _info, bool _format = false)
		{
			// Uses the first icon entry of the item's reference data.
			_m_wIcon?.setTexture(_info.itemRef.Icon(0).Value.MainId, _info.itemRef.Icon(0).Value.SubId);
			if (_format)
			{
				// With _format, the count goes through UintConversion; otherwise the raw count is
				// shown.
				ALUGUICommon.setLabelTxt(wnd.txtNum, StringUtil.UintConversion(_info.count));
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.txtNum, _info.count);
			}
		}

		public void RefreshItemAbout(int _insightLevel)
		{
			// At insight level 8 or above, "~" is appended to the label's current text, so this
			// must follow RefreshItem, and a second call appends another "~".
			if (_insightLevel >= 8)
			{
				ALUGUICommon.setLabelTxt(wnd.txtNum, StringUtil.StringBuild(wnd.txtNum.text, "~"));
			}
		}
	}
}

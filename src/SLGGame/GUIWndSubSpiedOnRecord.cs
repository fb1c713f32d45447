/*
 * Fills one row of the spied-on record list from a sub-mail and handles its view and go-to
 * buttons. RefreshRecord stores the mail and the player uid that the click handlers use, so a row
 * must be refreshed before its buttons act. It also sets the unread marker and sends a read
 * message for unread mail.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSubSpiedOnRecord : _ATALBasicUISubWnd<GUIMonoSubSpiedOnRecord>
	{
		public GUIWndSubSpiedOnRecord(GUIMonoSubSpiedOnRecord _wnd)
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
				_m_sIcon = new WCGGuiWndSprite(wnd.imgIcon);
			}
			ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
			ALUGUICommon.combineBtnClick(wnd.btnPosGoto, OnClickPosGoto);
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			_m_sIcon?.discardShowTexture();
		}

		protected override void _onDiscard()
		{
			if (_m_sIcon != null)
			{
				_m_sIcon.discard();
				_m_sIcon = null;
			}
		}

		private void OnClickPosGoto(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndSpiedOnRecord, GUIMonoSpiedOnRecord>.instance.hideWnd();
			SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.hideWnd();
			// Both mail windows are hidden before the world map moves to the report's coordinates.
			Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(_m_MailInfo.coordinate.x, _m_MailInfo.coordinate.y), true, false, true, 1);
		}

		private void OnClickView(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.OpenWindow(_m_vUid, null);
		}

		public void RefreshRecord(MailInfo _info)
		{
			_m_MailInfo = _info;
			_m_vUid = _info.playerInfo.uid;
			ALUGUICommon.setGameObjEnable(wnd.goNew, !_info.isRead);
			// The level label is blank when siteLv is zero or below.
			ALUGUICommon.setLabelTxt(wnd.txtLv, (_info.siteLv <= 0) ? string.Empty : StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.siteLv));
			// siteType is mapped to MapObjectElement by member name through a string; Enum.Parse
			// throws if no member has that name.
			ALUGUICommon.setLabelTxt(wnd.txtType, GroundMapObjectRef.GetObjectElementName((MapObjectElement)System.Enum.Parse(typeof(MapObjectElement), _info.siteType.ToString())));
			ALUGUICommon.setLabelTxt(wnd.txtPos, StringUtil.StringBuild("X : ", _info.coordinate.x.ToString(), " Y : ", _info.coordinate.y.ToString()));
			ALUGUICommon.setLabelTxt(wnd.txtTime, _info.sTime.ToString("yyyy/MM/dd HH:mm:ss"));
			ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetNameWithGuildCode(_info.playerInfo.GuildCode, _info.playerInfo.Name));
			if (_m_sIcon != null)
			{
				_m_sIcon.setTexture(_info.playerInfo.Icon);
			}
			ALUGUICommon.setGameObjEnable(wnd.goRevengeTip, _info.mailMultiType == MailMultiType.RevengeReport);
			string _lanKey = string.Empty;
			// A spied-on report picks city or non-city text; any other multi type falls back to
			// the coordinate text.
			if (_info.mailMultiType == MailMultiType.SpiedOnReport)
			{
				if (_info.siteType == EnumMapObjectElement.City)
				{
					_lanKey = "BeInvestigateContent2";
				}
				else
				{
					_lanKey = "BeInvestigateContent1";
				}
			}
			else
			{
				_lanKey = "CoordinatesConfirm1";
			}
			ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage(_lanKey));
			// The read message is sent only for unread mail; isRead itself is not changed here.
			if (!_info.isRead)
			{
				WCGGSClientListener.instance.sendMesByLog(GCWriter_011_003_ReadMail.make_011_003_ReadMail(_info.sId));
			}
		}
	}
}

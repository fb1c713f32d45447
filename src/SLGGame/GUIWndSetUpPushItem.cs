/*
 * Shows one push-notification setting as a label with an on/off toggle pair. SetData stores the
 * push type and language key, writes the label, and sets the toggles from SettingMgr's stored
 * state. User clicks send ReqSetPush, while _m_vIsInit suppresses requests when RefreshToggle
 * changes the toggles from code. While shown, the label is re-read on UPDATE_LANGUAGE.
 */
using System;
using GarvaFen;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSetUpPushItem : _ATALBasicUISubWnd<GUIMonoSetUpPushItem>
	{
		public GUIWndSetUpPushItem(GUIMonoSetUpPushItem _wnd) : base(_wnd)
		{
			
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}


			wnd.tgOn.onValueChanged.AddListener(OnToggleOn);
			wnd.tgOff.onValueChanged.AddListener(OnToggleOff);
		}

		protected override void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_LANGUAGE,UpdateLanguage);
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_LANGUAGE,UpdateLanguage);
		}

		protected override void _onReset()
		{
			
		}

		protected override void _onDiscard()
		{
			
		}

		private void UpdateLanguage(object _obj)
		{
			ALUGUICommon.setLabelTxt(wnd.txtInfo,SLGLanguageSqlite.instance.GetLanguage(_m_vKey));
		}

		void OnToggleOn(bool _isOn)
		{
			if (_isOn)
			{
				if(!_m_vIsInit)
				{
					Singleton<SettingMgr>.instance.ReqSetPush(_m_vType,true);
				}

				// The toggle that is now on is hidden and the other is shown, so only the opposite
				// choice stays clickable.
				ALUGUICommon.setGameObjEnable(wnd.tgOn, false);
				ALUGUICommon.setGameObjEnable(wnd.tgOff, true);
			}
		}

		void OnToggleOff(bool _isOn)
		{
			if (_isOn)
			{
				if(!_m_vIsInit)
				{
					Singleton<SettingMgr>.instance.ReqSetPush(_m_vType,false);
				}

				ALUGUICommon.setGameObjEnable(wnd.tgOn, true);
				ALUGUICommon.setGameObjEnable(wnd.tgOff, false);
			}
		}

		void RefreshToggle(bool _isOn)
		{
			// Unity's isOn setter raises onValueChanged, so the flag stops the handlers from
			// echoing the stored state back to the server while still updating visibility.
			_m_vIsInit = true;
			wnd.tgOn.isOn = _isOn;
			wnd.tgOff.isOn = !_isOn;

			ALUGUICommon.setGameObjEnable(wnd.tgOn, !_isOn);
			ALUGUICommon.setGameObjEnable(wnd.tgOff, _isOn);
			_m_vIsInit = false;
		}

		public void SetData(RefData.PushMessageSwitch _info)
		{
			_m_vType = (sbyte) _info.Type;
			_m_vKey = _info.Key;
			ALUGUICommon.setLabelTxt(wnd.txtInfo, SLGLanguageSqlite.instance.GetLanguage(_m_vKey));
			RefreshToggle(Singleton<SettingMgr>.instance.GetPushToggle(_m_vType));
		}
	}
}

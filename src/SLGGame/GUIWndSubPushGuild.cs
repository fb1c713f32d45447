/*
 * A sub-window that shows one suggested guild (flag, language and "[code] name") with close and
 * join buttons. SetData stores the GuildInfo whose guild id OnClickJoin later sends, so joining
 * relies on an earlier successful SetData. Hiding clears the guild manager's push flag and stored
 * info. Reset drops the flag texture, and discard releases the sprite wrapper.
 */
using GarvaFen;
using System;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
	public partial class GUIWndSubPushGuild : _ATALBasicUISubWnd<GUIMonoSubPushGuild>
	{
		public GUIWndSubPushGuild(GUIMonoSubPushGuild _wnd) : base(_wnd)
		{
		}
		protected override void _onWndInitDone()
		{
			// The flag wrapper exists only when the prefab has a flag image; every later use
			// checks it for null.
			if (null != this.wnd.imgFlag)
			{
				this._m_wIcon = new WCGGuiWndSprite(this.wnd.imgFlag);
			}
			ALUGUICommon.combineBtnClick(this.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
			ALUGUICommon.combineBtnClick(this.wnd.btnJoin, new Action<GameObject>(this.OnClickJoin));
		}
		protected override void _onShowWnd()
		{
		}
		protected override void _onHideWnd()
		{
			// Any hide, including through both buttons, clears the guild manager's push state.
			Singleton<GuildMgr>.instance.isPushGuild = false;
			Singleton<GuildMgr>.instance.pushGuildInfo = null;
		}
		protected override void _onReset()
		{
			if (this._m_wIcon != null)
			{
				this._m_wIcon.discardTexture();
			}
		}
		protected override void _onDiscard()
		{
			if (this._m_wIcon != null)
			{
				this._m_wIcon.discard();
			}
			this._m_wIcon = null;
		}
		private void OnClickClose(GameObject _go)
		{
			this.hideWnd();
		}
		private void OnClickJoin(GameObject _go)
		{
			Singleton<GuildMgr>.instance.Send_GCWriter_010_008_GuildMemberJoin(this.info.guildSid);
			this.hideWnd();
		}
		public void SetData(GuildInfo _info)
		{
			// A null info is ignored, keeping the previously stored guild.
			if (_info == null)
			{
				return;
			}
			this.info = _info;
			this.SetGuildFlag(_info.flagInfo);
			ALUGUICommon.setLabelTxt(this.wnd.txtLang, SLGLanguageSqlite.instance.GetLanguage(_info.guildLang));
			ALUGUICommon.setLabelTxt(this.wnd.txtGuildName, StringUtil.StringBuild(new object[]
			{
				"[",
				_info.guildCode,
				"] ",
				_info.guildName
			}));
		}
		private void SetGuildFlag(string _guildFlagStr)
		{
			if (_guildFlagStr == null)
			{
				return;
			}
			// The flag string must split on ';' and ':' into at least six parts; parts 4 and 5 are
			// the icon ids, e.g. "a:b;c:d;7:12" gives 7 and 12.
			string[] array = _guildFlagStr.Split(new char[]
			{
				';',
				':'
			});
			if (array.Length < 6)
			{
				Debug.LogError(StringUtil.StringBuild(new object[]
				{
					"公会旗帜图片传入字符串",
					_guildFlagStr,
					"有误"
				}));
				return;
			}
			// Non-numeric ids are logged rather than thrown, leaving the current flag unchanged.
			try
			{
				this.SetGuildFlagIcon(int.Parse(array[4]), int.Parse(array[5]));
			}
			catch (Exception arg)
			{
				Debug.LogError(StringUtil.StringBuild(new object[]
				{
					"公会旗帜图片赋值出错 ： ",
					arg.Message
				}));
			}
		}
		private void SetGuildFlagIcon(int _mainID, int _subID)
		{
			if (this._m_wIcon != null)
			{
				this._m_wIcon.setTexture(_mainID, _subID);
			}
		}
	}
}

/*
 * Shows another player's profile popup: guild, level, power, VIP, ID, military rank, avatar, VIP
 * badge and title icon. OpenWindow stores a uid, subscribes to GET_OTHERPLAYER_INFO and asks the
 * server for that player's base info; OnRecvGetOtherBaseInfo shows the window and fills it through
 * the PlayerBaseInfo overload of InitInfo. The ChatPlayerBaseInfo overload fills the same labels
 * from chat data, turns on blocking and hides the visit button. The uid, guild id and info kept by
 * InitInfo feed the mail, guild, block, visit and invite handlers.
 */
using System;
using GarvaFen;
using FixedPoint;
using LitJson;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndPlayerInfoView : SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>
	{
		public GUIWndPlayerInfoView() : base(GarvaFen.EALUIWndLayer.ADDITION)
		{
		}

		/// <summary>
		/// Sprite and title wrappers are built only for widgets the prefab has, and every later use
		/// null-checks them, so a layout lacking one simply skips that part.
		/// </summary>
		protected override void _onWndInitDone()
		{
			if (null != wnd.imgIcon)
			{
				_m_wSprite = new WCGGuiWndSprite(wnd.imgIcon);
			}

			if (null != wnd.monoTitleIcon)
			{
				titleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);
			}

			if (null != wnd.imgVip)
			{
				_m_vVip = new WCGGuiWndSprite(wnd.imgVip);
			}

			// Each handler receives the clicked GameObject, which none of them read.
			ALUGUICommon.combineBtnClick(wnd.btnClose, BtnCloseOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnMail, BtnMailOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnViewBaseInfo, BtnViewBaseInfoOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnBlock, BtnBlockOnClick);
			ALUGUICommon.combineBtnClick(wnd.visitBtn, OnClickVisitBtn);
			ALUGUICommon.combineBtnClick(wnd.btnGuildInvite, BtnGuildInviteOnClick);
		}

		protected override void _onShowWnd()
		{
			// RefreshWnd hides the block button on every show, so the chat overload of InitInfo,
			// the only place that re-enables it, has to run after the window is shown.
			RefreshWnd();

			if (titleIcon != null)
				titleIcon.showWnd();
		}

		protected override void _onHideWnd()
		{
			if (titleIcon != null)
				titleIcon.hideWnd();
		}

		/// <summary>
		/// Reset drops loaded textures but keeps the wrappers for reuse; discard below releases and
		/// nulls them.
		/// </summary>
		protected override void _onReset()
		{
			if (_m_wSprite != null)
			{
				_m_wSprite.discardTexture();
			}

			if (titleIcon != null)
				titleIcon.resetWnd();

			if (_m_vVip != null)
			{
				_m_vVip.discardTexture();
			}
		}

		protected override void _onDiscard()
		{
			if (_m_wSprite != null)
			{
				_m_wSprite.discard();
			}

			_m_wSprite = null;

			if (titleIcon != null)
			{
				titleIcon.discard();
				titleIcon = null;
			}

			if (_m_vVip != null)
			{
				_m_vVip.discard();
				_m_vVip = null;
			}
		}

		/// <summary>
		/// A reply for another uid returns early and leaves the handler registered; a match shows
		/// or refreshes the window, fills it, then unsubscribes so later replies cannot reopen it.
		/// </summary>
		void OnRecvGetOtherBaseInfo(object _obj)
		{
			var _info = (PlayerBaseInfo) _obj;
			if (_m_vPlayerUid != _info.uid)
				return;
			if (IsShow)
			{
				_onShowWnd();
			}
			else
			{
				showWnd();
			}

			InitInfo(_info);
			SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
		}

		void RefreshWnd()
		{
			ALUGUICommon.setGameObjEnable(wnd.btnBlock, false);
		}

		public void InitInfo(PlayerBaseInfo _info)
		{
			playerInfo = _info;
			// A guildId of 0 means no guild, shown with the localized "NoGuild" text.
			var _strGuild = _info.guildId != 0
				? TransitionUtil.GetNameWithGuildCode(_info.guildCode, _info.guildName)
				: SLGLanguageSqlite.instance.GetLanguage("NoGuild");
			ALUGUICommon.setLabelTxt(wnd.txtGuild, _strGuild);
			ALUGUICommon.setLabelTxt(wnd.txtLevel, _info.level);
			// The name gets the guild-code prefix through the same helper used for the guild
			// label.
			ALUGUICommon.setLabelTxt(wnd.txtPlayerName, TransitionUtil.GetNameWithGuildCode(_info.guildCode, _info.name));
			ALUGUICommon.setLabelTxt(wnd.txtPower, _info.power);
			ALUGUICommon.setLabelTxt(wnd.txtVip, StringUtil.StringBuild("VIP ", _info.vipLevel));
			ALUGUICommon.setLabelTxt(wnd.txtPlayerID, _info.uid);
			var _milDoc = MilitaryRankDocTable.MilitaryRankDocsByKey(_info.militaryRank);
			// The rank row's RankName is a language key, translated before display.
			ALUGUICommon.setLabelTxt(wnd.txtMilitaryRank, SLGLanguageSqlite.instance.GetLanguage(_milDoc.RankName));
			ALUGUICommon.setGameObjEnable(wnd.visitBtn, true);
			_m_vPlayerUid = _info.uid;
			_m_vGuildId = _info.guildId;
			level = _info.level;
			// Guild details appear only for a player in a guild; invite appears only for a
			// guildless player when the local member is president, vice or Guardian.
			ALUGUICommon.setGameObjEnable(wnd.btnViewBaseInfo, !(_info.guildId == 0L));
			ALUGUICommon.setGameObjEnable(wnd.btnGuildInvite,
				_info.guildId == 0L && (Singleton<GuildMgr>.instance.IsPresidentAndVice() ||
				                        Singleton<GuildMgr>.instance.memberInfo.guildJob == GuildJob.Guardian));

			if (_m_wSprite != null)
			{
				_m_wSprite.setTexture(_info.icon);
			}

			if (_m_vVip != null)
			{
				// The VIP badge uses MainId and SubId of the first Icon entry of the VIP row for
				// that level.
				var vipDoc = VipTable.VipsByKey(_info.vipLevel);
				_m_vVip.setTexture(
					vipDoc.Icon(0)
						.Value.MainId,
					vipDoc.Icon(0)
						.Value.SubId);
			}

			if (titleIcon != null)
				titleIcon.SetPointInfo(_m_vPlayerUid, true);
		}

		/// <summary>
		/// Guild data comes from ChatMgr by player id, the name has no guild prefix, playerInfo is
		/// left as it was and the visit button is hidden.
		/// </summary>
		public void InitInfo(ChatPlayerBaseInfo _info)
		{
			ALUGUICommon.setGameObjEnable(wnd.btnBlock, true);
			// isBlock sets the button label here and decides whether BtnBlockOnClick adds or
			// removes the player.
			isBlock = Singleton<ChatMgr>.instance.IsBlockPlayer(_info.id);
			ALUGUICommon.setLabelTxt(wnd.txtBlock,
				SLGLanguageSqlite.instance.getLanguage(!isBlock ? "BtnBlock" : "BtnCancelBlock"));
			var _guildInfo = Singleton<ChatMgr>.instance.GetGuildSimpleInfo(_info.id);
			var _strGuild = _guildInfo.guildId != 0
				? TransitionUtil.GetNameWithGuildCode(_guildInfo.guildCode, _guildInfo.guildName)
				: SLGLanguageSqlite.instance.GetLanguage("NoGuild");
			ALUGUICommon.setLabelTxt(wnd.txtGuild, _strGuild);
			ALUGUICommon.setLabelTxt(wnd.txtLevel, _info.level);
			ALUGUICommon.setLabelTxt(wnd.txtPlayerName, _info.name);
			ALUGUICommon.setLabelTxt(wnd.txtPower, _info.power);
			ALUGUICommon.setLabelTxt(wnd.txtVip, StringUtil.StringBuild("VIP ", _info.vipLv));
			ALUGUICommon.setLabelTxt(wnd.txtPlayerID, _info.id);
			var _milDoc = MilitaryRankDocTable.MilitaryRankDocsByKey(_info.militaryRank);
			ALUGUICommon.setLabelTxt(wnd.txtMilitaryRank, SLGLanguageSqlite.instance.GetLanguage(_milDoc.RankName));
			ALUGUICommon.setGameObjEnable(wnd.visitBtn, false);
			_m_vPlayerUid = _info.id;
			_m_vGuildId = _guildInfo.guildId;
			level = _info.level;
			ALUGUICommon.setGameObjEnable(wnd.btnViewBaseInfo, !(_guildInfo.guildId == 0L));
			ALUGUICommon.setGameObjEnable(wnd.btnGuildInvite,
				_guildInfo.guildId == 0L && (Singleton<GuildMgr>.instance.IsPresidentAndVice() ||
				                             Singleton<GuildMgr>.instance.memberInfo.guildJob == GuildJob.Guardian));

			if (_m_wSprite != null)
			{
				_m_wSprite.setTexture(_info.icon);
			}

			if (_m_vVip != null)
			{
				var vipDoc = VipTable.VipsByKey(_info.vipLv);
				_m_vVip.setTexture(
					vipDoc.Icon(0)
						.Value.MainId,
					vipDoc.Icon(0)
						.Value.SubId);
			}

			if (titleIcon != null)
				titleIcon.SetPointInfo(_m_vPlayerUid, true);
		}

		void BtnCloseOnClick(GameObject go)
		{
			hideWnd();
		}

		void BtnMailOnClick(GameObject go)
		{
			hideWnd();
			// The mail editor gets the label text, which on the PlayerBaseInfo path includes the
			// guild-code prefix.
			SLGBasicUIWnd<GUIWndEditMail, GUIMonoEditMail>.instance.OpenWindow(wnd.txtPlayerName.text, _m_vPlayerUid, 0);
		}

		void BtnViewBaseInfoOnClick(GameObject go)
		{
			SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenByProtol(_m_vGuildId);
		}

		void BtnBlockOnClick(GameObject go)
		{
			// Removing always sends and closes; adding sends and closes only when
			// ChatMgr.CanBlock(true) allows it, otherwise the window stays open. Neither waits for
			// a server reply.
			if (isBlock)
			{
				WCGGSClientListener.instance.sendMesByLog(GCWriter_018_005_BlacklistDel.make_018_005_BlacklistDel(_m_vPlayerUid));
				hideWnd();
			}
			else
			{
				if (Singleton<ChatMgr>.instance.CanBlock(true))
				{
					WCGGSClientListener.instance.sendMesByLog(GCWriter_018_004_BlacklistAdd.make_018_004_BlacklistAdd(_m_vPlayerUid));
					hideWnd();
				}
			}
		}

		void OnClickVisitBtn(GameObject go)
		{
			// The player info and the callback given to OpenWindow go to the city manager before
			// the view-city request is sent.
			Singleton<OtherPlayerCityBuildingMgr>.instance.SetOtherPlayerInfo(playerInfo, returnAction);
			WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_009_LookOverOtherCity(_m_vPlayerUid));
		}

		void BtnGuildInviteOnClick(GameObject go)
		{
			// A uid of 0 means no player is loaded, so a tip is shown instead of sending an
			// invite.
			if (this._m_vPlayerUid == 0L)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
					SLGLanguageSqlite.instance.GetLanguage("GuildInviteFailByGuild"));
				return;
			}

			Singleton<GuildMgr>.instance.Send_GCWriter_010_009_GuildPresidentInvite(this._m_vPlayerUid);
		}


		/// <summary>
		/// Nothing is shown here; the window opens only when the matching reply arrives.
		/// Subscribing before sending keeps the reply from being missed.
		/// </summary>
		public void OpenWindow(long _uid, Action _action = null)
		{
			_m_vPlayerUid = _uid;
			returnAction = _action;
			SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
			WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(_m_vPlayerUid));
		}

		/// <summary>
		/// These three overrides give the base window the prefab path, object name and resource
		/// module used to load its view.
		/// </summary>
		protected override string _monoAssetPath
		{
			get { return GUIMonoPlayerInfoView.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoPlayerInfoView.objName; }
		}

		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
	}
}

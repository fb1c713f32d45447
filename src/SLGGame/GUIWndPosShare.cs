/*
 * Popup that shares a map position, radar target or war report into world or guild chat. Each
 * OpenWnd overload, or SetShareReportMail, records the target and share type before calling
 * showWnd; _onShowWnd then builds the preset text in _m_vShareMsg for that type and listens for
 * world-chat cooldown updates until hidden. OnClickShare sends either a report-share packet or a
 * chat packet that joins the preset text with the player's note, then starts the world cooldown.
 * RefreshChatTime keeps _m_vCDTime, which gates sending, in step with the share button's gray
 * state and label.
 */
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndPosShare : SLGBasicUIWnd<GUIWndPosShare, GUIMonoPosShare>
	{
		public GUIWndPosShare () : base (GarvaFen.EALUIWndLayer.ADDITION)
		{
		}
		protected override string	_monoAssetPath { get { return GUIMonoPosShare.assetPath; } }
		protected override string	_monoObjName { get { return GUIMonoPosShare.objName; } }
		protected override GarvaFen.ALResourceCore	_resourceCore { get { return SLGGameResModule.instance; } }
		
		protected override void		_onWndInitDone()
		{
			if (null == wnd) {
				return;
			}
			
			// Each init starts on the world channel with no preset text.
			_m_vChannel	= ChatChannel.World;
			_m_vShareMsg = string.Empty;
			if (null != wnd.inputField) {
				wnd.inputField.onValueChanged.AddListener (OnChangeContentEvent);
			}
			GarvaFen.ALUGUICommon.combineBtnClick (wnd.btnClose, OnClickClose);
			GarvaFen.ALUGUICommon.combineBtnClick (wnd.btnShare, OnClickShare);

			// Toggle listeners fire for both on and off; the handlers act only on the true call.
			wnd.tgWorld.onValueChanged.AddListener (OnClickWorld);
			wnd.tgGuild.onValueChanged.AddListener(OnClickGuild);
		}
		
		protected override void		_onShowWnd()
		{
			// The note is cleared on every show. Report has no case here because its send path
			// never reads _m_vShareMsg.
			GarvaFen.ALUGUICommon.setLabelTxt (wnd.inputField, string.Empty);
			switch (shareType) {
			case PosShareType.Surface:
				RefreshShareInfo (coordinate, objectRef);
				break;
			case PosShareType.Bookmark:
				RefreshShareInfo (coordinate);
				break;
			case PosShareType.Radar:
				RefreshShareInfo (coordinate, _m_vRadarType);
				break;
			}

			// Registered on show and unregistered on hide, so cooldown ticks only reach a visible
			// window; the direct call sets the label at once instead of waiting for the next tick.
			SlgMsgSend.RegisterMsg (SlgMsgType.UPDATE_CHAT_WORLDTIME, RefreshChatTime);
			RefreshChatTime (Singleton<ChatMgr>.instance.WorldChatTime);
		}
		
		protected override void		_onHideWnd()
		{
			SlgMsgSend.UnregisterMsg (SlgMsgType.UPDATE_CHAT_WORLDTIME, RefreshChatTime);
		}
		
		protected override void		_onReset()
		{
		}
		
		protected override void		_onDiscard()
		{
		}
		
		private void		OnClickClose (GameObject _go)
		{
			hideWnd ();
		}

		private void		OnClickShare (GameObject _go)
		{
			// A positive cooldown makes the click do nothing, and the window stays open.
			if (0 < _m_vCDTime) {
				return;
			}
			// 是否被禁聊
			if(Singleton<ChatMgr>.instance.IsBlock)
			{
				// A banned player gets only a tip; for non-report shares the window still closes
				// below.
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo (SLGLanguageSqlite.instance.GetLanguage ("BeBanned"));
			}
			// 世界 等级
			else if (_m_vChannel != ChatChannel.World
				|| Singleton<CharacterMgr>.instance.CheckConsumeLevel (RefData.GeneralTable.Instance.WorldChatLevel, true)) {
				// Reached when the channel is Guild, which skips the level check, or when the
				// world-chat level check passes.
				string	msg	= wnd.inputField.text;
				if (shareType == PosShareType.Report) {
					WCGGSClientListener.instance.sendMesByLog (GCWriter_011_012_ShareWarReport.make_011_012_ShareWarReport ((int)_m_vChannel, _m_vMailID, msg));
				} else {
					GC2GS.p018_ChatOp.GC2GS_018_001_ChatSend writer;
					if (!string.IsNullOrEmpty (msg)) {
						// The note goes on its own line under the preset, e.g. preset "(X:10,
						// Y:20)" and note "hi" send "(X:10, Y:20)\nhi"; an empty note adds
						// nothing.
						msg	= StringUtil.StringBuild ("\n", msg);
					}
					writer = GCWriter_018_001_ChatSend.make_018_001_ChatSend ((int)_m_vChannel, StringUtil.StringBuild (_m_vShareMsg, msg), -1);
					WCGGSClientListener.instance.sendMesByLog (writer);
				}

				// 初始化CD时间
				if(_m_vChannel == ChatChannel.World)
				{
					// 世界
					Singleton<ChatMgr>.instance.WorldChatTime = RefData.GeneralTable.Instance.WorldChatTime;
					// The cooldown is set to the table's full WorldChatTime, then refreshed with
					// one less, matching the +1 shown in RefreshChatTime: a table value of 30
					// stores 29 in _m_vCDTime and shows 30 seconds. Guild sends start no cooldown.
					RefreshChatTime (Singleton<ChatMgr>.instance.WorldChatTime - 1);
				}
			}

			// Report windows stay open after a click; other types close even when a ban or the
			// level check stopped the send.
			if (shareType != PosShareType.Report) {
				hideWnd ();
			}
		}

		/// <summary>
		/// 世界
		/// </summary>
		private void OnClickWorld(bool _value)
		{
			if (_value) {
				// Passing WorldChatTime minus one uses the same offset as the tick messages, so
				// the label matches the running cooldown.
				_m_vChannel = ChatChannel.World;
				// 立即刷新
				RefreshChatTime (Singleton<ChatMgr>.instance.WorldChatTime - 1);
			}
		}

		/// <summary>
		/// 联盟
		/// </summary>
		private void OnClickGuild(bool _value)
		{
			if (_value) {
				// A GuildId of 0 means no guild. The toggles are forced back, and turning tgWorld
				// on fires OnClickWorld, which restores the world channel and label.
				if (0 == Singleton<CharacterMgr>.instance.GuildId) {
					// 没有加入联盟
					wnd.tgWorld.isOn	= true;
					wnd.tgGuild.isOn	= false;
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo (SLGLanguageSqlite.instance.GetLanguage ("NoGuild "));
				} else {
					// On Guild, RefreshChatTime takes its non-world branch, enabling the button
					// and zeroing _m_vCDTime, so guild sends ignore the world cooldown.
					_m_vChannel	= ChatChannel.Guild;
					// 立即刷新
					RefreshChatTime (Singleton<ChatMgr>.instance.WorldChatTime - 1);
				}
			}
		}
		
		public void OpenWnd(UnityEngine.Vector2 _coordinate, RadarSearchType _radarType) {
			// Fields are set before showWnd because _onShowWnd reads shareType and coordinate to
			// build the preset.
			coordinate	= _coordinate;
			_m_vRadarType = _radarType;
			shareType = PosShareType.Radar;
			showWnd ();
		}
		
		public void OpenWnd(UnityEngine.Vector2 _coordinate, GroundMapObjectRef _objectRef) {
			coordinate	= _coordinate;
			objectRef	= _objectRef;
			shareType = PosShareType.Surface;
			showWnd ();
		}

		public void OpenWnd(UnityEngine.Vector2 _coordinate){
			coordinate	= _coordinate;
			shareType = PosShareType.Bookmark;
			showWnd ();
		}

		/// <summary>
		/// Only the mail id matters for reports; coordinate keeps whatever an earlier open left.
		/// </summary>
		public void SetShareReportMail(long _mailID){
			_m_vMailID	= _mailID;
			shareType = PosShareType.Report;
			showWnd ();
		}

		private void	OnChangeContentEvent(string _str)
		{
			// Longer text is cut to its first 20 characters and written back into the field, e.g.
			// a 25-character paste keeps characters 0 to 19.
			if (_str.Length > 20) {
				_str	= _str.Substring (0, 20);
				GarvaFen.ALUGUICommon.setLabelTxt (wnd.inputField, _str);
			}
			
		}

		private void RefreshSendState(bool _show)
		{
			// Graying only changes the image; sending is gated by _m_vCDTime, not by disabling the
			// button.
			UnityEngine.UI.Image btnImage = wnd.btnShare.GetComponent<UnityEngine.UI.Image>();
			
			if(null != btnImage)
			{
				if (_show) {
					SLGGameCommonInfo.disgrayImage(btnImage);
				} else {
					SLGGameCommonInfo.grayImage(btnImage);
				}
			}
		}

		private void RefreshChatTime(object _objs)
		{
			int					RemainderTime;
			// The message payload must be a boxed int, or this cast throws InvalidCastException.
			RemainderTime	= (int)_objs;
			if (_m_vChannel == ChatChannel.World) {
				_m_vCDTime	= RemainderTime;
				// Only a negative remainder counts as ready on the world channel.
				if (0 > RemainderTime) {
					RefreshSendState (true);
					GarvaFen.ALUGUICommon.setLabelTxt (wnd.txtShare, SLGLanguageSqlite.instance.getLanguage("$Win_PosShare_02"));
				} else {
					RefreshSendState (false);
					// Shows the remainder plus one, so a stored 29 reads as 30 seconds.
					GarvaFen.ALUGUICommon.setLabelTxt (wnd.txtShare, StringUtil.StringBuild (RemainderTime + 1, SLGLanguageSqlite.instance.getLanguage("Time_SecondS")));
				}
			} else {
				RefreshSendState (true);
				_m_vCDTime	= 0;
				GarvaFen.ALUGUICommon.setLabelTxt (wnd.txtShare, SLGLanguageSqlite.instance.getLanguage("$Win_PosShare_02"));
			}
			
		}

		private void	RefreshShareInfo(Vector2 _pos, GroundMapObjectRef _objectRef)
		{
			// Cleared first, so a failed lookup leaves an empty preset and the send carries only
			// the note.
			_m_vShareMsg = string.Empty;
			// Adds a "K:" server-id prefix inside the brackets only when the showServer setting is
			// on.
			string	_serverText	= Singleton<SettingMgr>.instance.showServer
				? "K:" + Singleton<CharacterMgr>.instance.CurServerId + ", "
				: string.Empty;
			// No object, or one marked as a place, shares the terrain surface name at that
			// position.
			if (null == _objectRef || _objectRef.isPlace) {
				RefData.GrandMapSurface surface = Singleton<WorldMapMgr>.instance.GetGroundMapSurface (_pos);
				_m_vShareMsg = StringUtil.StringBuild (DmConstant.StrSeparator, surface.Name, DmConstant.StrSeparator, "  (", _serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
			} else {
				switch (_objectRef.mapObjectElement) {
				case MapObjectElement.City:
					GC2GS.GC2GS_WorldCityUserInfo userInfo;
					// Cities are looked up by position in UserDic; the bracketed guild code is
					// added only when the guild id is nonzero.
					if (Singleton<WorldMapResource>.instance.UserDic.TryGetValue (_pos, out userInfo)) {
						string guildTag	= string.Empty;
						if (0 != userInfo.getGuildId ()) {
							guildTag = StringUtil.StringBuild ("[",userInfo.getGuildCode (), "]");
						}
						_m_vShareMsg = StringUtil.StringBuild (guildTag, userInfo.getName (), "  (",_serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
					}
					break;
				case MapObjectElement.Farmland:
				case MapObjectElement.Sawmill:
				case MapObjectElement.Quarry:
				case MapObjectElement.Smelters:
				case MapObjectElement.GoldMine:
				case MapObjectElement.Monster:
				case MapObjectElement.WorldCity:
					// Elements not listed here leave the preset empty.
					_m_vShareMsg = StringUtil.StringBuild ("Lv.", _objectRef.level, DmConstant.StrSeparator,_objectRef.name, DmConstant.StrSeparator, "  (", _serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
					break;
				}
			}
		}
		
		private void	RefreshShareInfo(Vector2 _pos, RadarSearchType _type)
		{
			_m_vShareMsg = string.Empty;
			string	_serverText	= Singleton<SettingMgr>.instance.showServer
				? "K:" + Singleton<CharacterMgr>.instance.CurServerId + ", "
				: string.Empty;
			switch (_type) {
			case RadarSearchType.Monster:
				MonsterInfo monster;
				if (Singleton<WorldMapResource>.instance.MonsterDic.TryGetValue (_pos, out monster)) {
					_m_vShareMsg = StringUtil.StringBuild ("Lv.", monster.MonsterRef.Level, SLGLanguageSqlite.instance.GetLanguage (monster.MonsterRef.NameKey), "  (",_serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
				}
				break;
			case RadarSearchType.Resource:
				ResourceInfo resource;
				if (Singleton<WorldMapResource>.instance.ResourceDic.TryGetValue (_pos, out resource)) {
					// The resource type is mapped onto MapObjectElement by its name; Enum.Parse
					// throws ArgumentException if no member has that name.
					_m_vShareMsg = StringUtil.StringBuild ("Lv.", resource.SourceRef.Level, GroundMapObjectRef.GetObjectElementName((MapObjectElement)System.Enum.Parse(typeof(MapObjectElement), resource.SourceRef.Type.ToString ())), "  (", _serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
				}
				break;
				case RadarSearchType.Player:
				GC2GS.GC2GS_WorldCityUserInfo userInfo;
				if (Singleton<WorldMapResource>.instance.UserDic.TryGetValue (_pos, out userInfo)) {
					string guildTag	= string.Empty;
					if (0 != userInfo.getGuildId ()) {
						guildTag = StringUtil.StringBuild ("[", userInfo.getGuildCode (), "]");
					}
					// Same city text as the map-object path, but reached from a radar result.
					_m_vShareMsg = StringUtil.StringBuild (guildTag, userInfo.getName (), "  (", _serverText, "X:", _pos.x, ", Y:", _pos.y, ")\n");
				}
				break;
			}
		}

		private void	RefreshShareInfo(UnityEngine.Vector2 _pos)
		{
			string	_serverText	= Singleton<SettingMgr>.instance.showServer
				? "K:" + Singleton<CharacterMgr>.instance.CurServerId + ", "
				: string.Empty;
			// Bookmarks share only the bracketed coordinates, without the trailing newline the
			// other presets add.
			_m_vShareMsg = StringUtil.StringBuild ("(" ,_serverText,"X:", _pos.x, ", Y:", _pos.y, ")");
		}
	}
}

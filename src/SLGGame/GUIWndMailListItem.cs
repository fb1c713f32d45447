/*
 * Shows one mail row. RefreshItem stores the MailInfo and sets visibility, labels, a truncated
 * title and an icon by main type and multi type. For player letters it registers for
 * GET_OTHERPLAYER_INFO and asks the server about the other party; OnRecvGetOtherBaseInfo later
 * writes that name, prefixed with a guild tag, and unregisters. The buttons toggle selection of
 * sub mails through GUIWndMailList, send a collect request, or open a detail window chosen by mail
 * type. RefreshUnReadNum and RefreshCollect update single parts after the mail changes.
 */
namespace SLGGame
{
	using UnityEngine;
	using GarvaFen;

	//---------------------------------------邮件条目-----------------//
	public partial class GUIWndMailListItem : _ATALBasicUISubWnd<GUIMonoMailListItem>
	{
		public GUIWndMailListItem(GUIMonoMailListItem _wnd) : base(_wnd)
		{
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}
			if (null != wnd.imgMail)
			{
				// The icon wrapper exists only when imgMail is set; later uses test it for null.
				_m_wSpecIcon = new WCGGuiWndSprite(wnd.imgMail);
			}
			ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickBtnSelect);
			ALUGUICommon.combineBtnClick(wnd.btnRead, OnClickBtnRead);
			ALUGUICommon.combineBtnClick(wnd.btnCollect, OnClickBtnCollect);
			// The check mark starts hidden, and its activeSelf is the selection state that
			// OnClickBtnSelect flips.
			ALUGUICommon.setGameObjEnable(wnd.goSelectCheck, false);
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
			// Drops any pending player-info request so a hidden row does not later get a name
			// written into it.
			SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
		}

		protected override void _onReset()
		{
			// Reset only releases the shown texture and keeps the wrapper; discard frees the
			// wrapper itself.
			_m_wSpecIcon?.discardShowTexture();
		}

		protected override void _onDiscard()
		{
			_m_wSpecIcon?.discard();
			_m_wSpecIcon = null;
		}

		/// <summary>
		/// GS获取角色信息
		/// </summary>
		/// <param name="_obj"></param>
		private void OnRecvGetOtherBaseInfo(object _obj)
		{
			PlayerBaseInfo _playerBaseInfo = (PlayerBaseInfo)_obj;
			// The other party is the receiver when the local player sent the mail, otherwise the
			// sender. Every letter row listens to the same message type, so replies for any other
			// uid are ignored. For example, if the local player sent to uid 42, only a reply for
			// 42 is accepted.
			if ((_m_vMailInfo.senderId == CharacterMgr.instance.PlayerId ? _m_vMailInfo.receiverId : _m_vMailInfo.senderId) != _playerBaseInfo.uid)
			{
				return;
			}

			string _flag = string.Empty;
			// A guildId of 0 shows the bare name; otherwise the label becomes "[code]name".
			if (_playerBaseInfo.guildId != 0)
			{
				_flag = StringUtil.StringBuild("[", _playerBaseInfo.guildCode, "]");
			}

			ALUGUICommon.setLabelTxt(wnd.txtSendName, StringUtil.StringBuild(_flag, _playerBaseInfo.name));
			_m_vMailInfo.playerInfo = new MailPlayerBaseInfo(_playerBaseInfo);

			// Unregisters only after a matching reply, so rows still waiting stay registered.
			SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
		}

		private void OnClickBtnSelect(GameObject _go)
		{
			if (null != wnd.goSelectCheck)
			{
				// Toggles based on whether the check mark is currently visible.
				bool _isSelect = !wnd.goSelectCheck.activeSelf;
				ALUGUICommon.setGameObjEnable(wnd.goSelectCheck, _isSelect);
				// Selection is pushed to the list window by each sub mail's sId, not by row.
				for (int _i = 0; _i < _m_vMailInfo.subMailList.Count; _i++)
				{
					GUIWndMailList.instance.RefreshSelect(_m_vMailInfo.subMailList[_i].sId, _isSelect);
				}
			}
		}

		private void OnClickBtnRead(GameObject _go)
		{
			ReadMail();
		}

		private void OnClickBtnCollect(GameObject _go)
		{
			// 未收藏
			if (!_m_vMailInfo.isCollect)
			{
				// The collect check mark is not changed here; RefreshCollect reads isCollect to
				// update it.
				WCGGSClientListener.instance.sendMesByLog(GCWriter_011_005_CollectMail.make_011_005_CollectMail(_m_vMailInfo.sId));
			}
			else
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("AlreadyCollect"));
			}
		}

		/// <summary>
		/// 刷新邮件
		/// </summary>
		/// <param name="_mailInfo"></param>
		public void RefreshItem(MailInfo _mailInfo)
		{
			if (_mailInfo == null)
			{
				return;
			}

			_m_vMailInfo = _mailInfo;
			// Any multi type other than None shows the sub count and hides the collect button and
			// subtitle.
			bool _isMultiMail = (_mailInfo.mailMultiType != MailMultiType.None);
			int _unReadNum = _mailInfo.GetUnReadNum();
			ALUGUICommon.setGameObjEnable(wnd.txtSubNum, _isMultiMail);
			ALUGUICommon.setGameObjEnable(wnd.btnCollect, !_isMultiMail);

			ALUGUICommon.setGameObjEnable(wnd.txtSubTitle, !_isMultiMail);

			// True when the local player sent the mail; letters show goSendTo when sent and
			// goSendFrom when received.
			bool _isOwner = (_m_vMailInfo.senderId == CharacterMgr.instance.PlayerId);
			ALUGUICommon.setGameObjEnable(wnd.goSendTo, ((_mailInfo.mailMainType == MailMainType.Letter) && _isOwner));
			ALUGUICommon.setGameObjEnable(wnd.goSendFrom, ((_mailInfo.mailMainType == MailMainType.Letter) && !_isOwner));
			ALUGUICommon.setGameObjEnable(wnd.txtSendName, _mailInfo.mailMainType != MailMainType.WarReport);
			ALUGUICommon.setGameObjEnable(wnd.txtTypeTitle, _mailInfo.mailMainType == MailMainType.WarReport);

			switch (_mailInfo.mailMainType)
			{
			case MailMainType.Letter:
				{
					// Guild group letters use a fixed language key and need no server request.
					// Other letters get their name asynchronously through OnRecvGetOtherBaseInfo.
					if (_mailInfo.mailSpecType == MailSpecType.GuildGroup)
					{
						ALUGUICommon.setLabelTxt(wnd.txtSendName, SLGLanguageSqlite.instance.GetLanguage(_isOwner ? "GuildMemberAll" : "GuildMailTitle"));
					}
					else
					{
						// Registration comes before the send so the reply has a handler.
						SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
						WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(_isOwner ? _mailInfo.receiverId : _mailInfo.senderId));
					}
				}
				break;
			case MailMainType.WarReport:
				{
					ALUGUICommon.setLabelTxt(wnd.txtTypeTitle, _mailInfo.typeTitle);
					ALUGUICommon.setLabelTxt(wnd.txtSendName, SLGLanguageSqlite.instance.getLanguage("SystemNotice"));
				}
				break;
			default:
				ALUGUICommon.setLabelTxt(wnd.txtSendName, SLGLanguageSqlite.instance.getLanguage("SystemNotice"));
				break;
			}
			// With 0 unread the read icon shows. With 1 unread the unread icon shows with no dot.
			// With 2 or more the red dot also shows the count, for example 3.
			ALUGUICommon.setGameObjEnable(wnd.goUnRead, _unReadNum > 0);
			ALUGUICommon.setGameObjEnable(wnd.goRead, _unReadNum <= 0);
			ALUGUICommon.setGameObjEnable(wnd.goRedDot, _unReadNum > 1);
			ALUGUICommon.setGameObjEnable(wnd.goRedDotNum, (_unReadNum > 1));
			ALUGUICommon.setLabelTxt(wnd.goRedDotNum, _unReadNum);
			// The reward marker shows only while a reward exists and has not been gained.
			ALUGUICommon.setGameObjEnable(wnd.goReward, !_mailInfo.isGain && _mailInfo.hasReward);

			var _title = _mailInfo.title;
			// For example, with a limit of 10 a 15-character title becomes its first 10 characters
			// plus "...".
			if (_title.Length > SLGGame.RefData.GeneralTable.Instance.MailTitleLimit)
			{
				_title = _title.Substring(0, SLGGame.RefData.GeneralTable.Instance.MailTitleLimit) + "...";
			}

			// Multi mails show the title plus "(n)" with the sub mail count. Single letters show
			// truncated content as the title and an empty subtitle. Everything else shows the
			// title and subtitle.
			if (_isMultiMail)
			{
				ALUGUICommon.setLabelTxt(wnd.txtSubNum, string.Format("({0})", _mailInfo.subMailList.Count));
				ALUGUICommon.setLabelTxt(wnd.txtTitle, _title);
			}
			else if (_mailInfo.mailMainType == MailMainType.Letter)
			{
				var _subTitle = _mailInfo.content;
				if (_subTitle.Length > SLGGame.RefData.GeneralTable.Instance.MailTitleLimit)
				{
					_subTitle = _subTitle.Substring(0, SLGGame.RefData.GeneralTable.Instance.MailTitleLimit) + "...";
				}
				ALUGUICommon.setLabelTxt(wnd.txtTitle, _subTitle);
				ALUGUICommon.setLabelTxt(wnd.txtSubTitle, string.Empty);
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.txtTitle, _title);
				ALUGUICommon.setLabelTxt(wnd.txtSubTitle, _mailInfo.subTitle);
			}
			ALUGUICommon.setLabelTxt(wnd.txtRecTime, _mailInfo.sTime.ToString("yyyy/MM/dd HH:mm:ss"));
			ALUGUICommon.setGameObjEnable(wnd.goCollectCheck, _mailInfo.isCollect);

			if (null != _m_wSpecIcon)
			{
				// War reports use their battle report icon; letters and other mails use icons from
				// GeneralTable.
				if (_mailInfo.mailMainType == MailMainType.WarReport)
				{
					_m_wSpecIcon.setTexture(_mailInfo.battleReport.Icon.Value.MainId, _mailInfo.battleReport.Icon.Value.SubId);
				}
				else if (_mailInfo.mailMainType == MailMainType.Letter)
				{
					_m_wSpecIcon.setTexture(SLGGame.RefData.GeneralTable.Instance.MailIconLetter.Value.MainId, SLGGame.RefData.GeneralTable.Instance.MailIconLetter.Value.SubId);
				}
				else
				{
					_m_wSpecIcon.setTexture(SLGGame.RefData.GeneralTable.Instance.MailIconSystem.Value.MainId, SLGGame.RefData.GeneralTable.Instance.MailIconSystem.Value.SubId);
				}
			}
		}

		//选择条目
		public void RefreshSelect(bool _isSelect)
		{
			ALUGUICommon.setGameObjEnable(wnd.goSelectCheck, _isSelect);
			// Uses the same sub mail propagation as the select button, but sets the state instead
			// of flipping it.
			for (int _i = 0; _i < _m_vMailInfo.subMailList.Count; _i++)
			{
				GUIWndMailList.instance.RefreshSelect(_m_vMailInfo.subMailList[_i].sId, _isSelect);
			}
		}

		//刷新未读邮件
		public void RefreshUnReadNum(MailInfo _mailInfo)
		{
			// Uses the same unread thresholds as RefreshItem.
			int _unReadNum = _mailInfo.GetUnReadNum();
			ALUGUICommon.setGameObjEnable(wnd.goUnRead, _unReadNum > 0);
			ALUGUICommon.setGameObjEnable(wnd.goRead, _unReadNum <= 0);
			ALUGUICommon.setGameObjEnable(wnd.goRedDot, _unReadNum > 1);
			ALUGUICommon.setGameObjEnable(wnd.goRedDotNum, (_unReadNum > 1));
			ALUGUICommon.setLabelTxt(wnd.goRedDotNum, _unReadNum);
		}

		//刷新收藏状态
		public void RefreshCollect()
		{
			ALUGUICommon.setGameObjEnable(wnd.goCollectCheck, _m_vMailInfo.isCollect);
		}

		/// <summary>
		/// 查看详情
		/// </summary>
		public void ReadMail()
		{
			// Clears every selection before a detail window opens.
			GUIWndMailList.instance.HideAllSelect();
			// Spied-on and revenge multi types are checked first, so they open the spied record
			// window even when the main type is WarReport.
			if (_m_vMailInfo.mailMultiType == MailMultiType.SpiedOnReport || _m_vMailInfo.mailMultiType == MailMultiType.RevengeReport)
			{
				GUIWndSpiedOnRecord.instance.OpenWnd(_m_vMailInfo);
			}
			else if (_m_vMailInfo.mailMainType == MailMainType.WarReport)
			{
				GUIWndMailBattleRecord.instance.GetRecordInfoOpenWnd(_m_vMailInfo);
			}
			else
			{
				GUIWndSystemMail.instance.OpenWnd(_m_vMailInfo);
			}
		}
	}
}

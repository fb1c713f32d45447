/*
 * Shows a guild's details window and, depending on how it was opened, the actions the player can
 * take on that guild: apply, cancel an application, join, accept or reject an invitation, mail the
 * president, or edit and translate the external announcement. One of three entry points sets info
 * and an enterType and then calls showWnd. _onShowWnd fills the labels through SetBasicInfo and
 * subscribes to apply and announcement messages, and _onHideWnd unsubscribes from them. The
 * announcement keeps its original and translated text in fields, so the translate button can
 * switch between them without asking again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using DataCenter;
using SLGGame.RefData;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndGuildBaseInfo : SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>
    {
        /// <summary>
        /// Opens on the ADDITION layer and defaults viewType to JoinGuild until an Open method sets
        /// it.
        /// </summary>
        public GUIWndGuildBaseInfo()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            viewType = NoneGuildTogType.JoinGuild;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildBaseInfo.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildBaseInfo.objName;
            }
        }
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Builds the flag and title-icon wrappers only when their mono parts exist, then binds
        /// every button to its handler; with no wnd nothing is bound.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoFlag)
            {
                wndFlag = new GUIWndSubGuildFlag(wnd.monoFlag);
            }
            if (null != wnd.monoTitleIcon)
            {
                _m_vTitleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);
            }
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnApply, OnClickApply);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnApplyed, OnClickApplyed);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnCancelApp, OnClickCancelApp);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnJoin, OnClickJoin);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAccept, OnClickAccept);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnReject, OnClickReject);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnMail, OnClickMail);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnEdit, OnClickEdit);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnEditOk, OnClickEditOK);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnEditCancel, OnClickEditCancel);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnTranslate, OnClickTranslate);
        }

        /// <summary>
        /// info must already be set by one of the Open methods, since the title icon and
        /// SetBasicInfo both read it. The three subscriptions made here are undone in _onHideWnd.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.showWnd();
                _m_vTitleIcon.SetPointInfo(info.guildSid, false);
            }

            SetBasicInfo();
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_APPLYED, _onUpdateApplyState);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_EXTERAL_ANN, _onUpdateExteralAnn);
        }

        protected override void _onHideWnd()
        {
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_APPLYED, _onUpdateApplyState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_EXTERAL_ANN, _onUpdateExteralAnn);
            // Also drops the GUILD_CHECK_INFO listener added by OpenByProtol, in case the window
            // is hidden before or after that reply arrives.
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_CHECK_INFO, _onOpenWnd);
            Clear();
        }

        protected override void _onReset()
        {
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.resetWnd();
            }
            Clear();
        }

        protected override void _onDiscard()
        {
            if (_m_vTitleIcon != null)
            {
                _m_vTitleIcon.discard();
            }
        }

        /// <summary>
        /// Entry for a player without a guild; viewType then decides which of the apply, cancel,
        /// join, accept and reject buttons SetBasicInfo shows.
        /// </summary>
        public void OpenNoGuildMemberWnd(GuildInfo _info, NoneGuildTogType _viewType)
        {
            info = _info;
            viewType = _viewType;
            enterType = EnterType.NoGuildMember;
            showWnd();
        }

        /// <summary>
        /// Entry for a guild member; with _immediateEdit true the announcement editor opens as soon
        /// as the window shows.
        /// </summary>
        public void OpenGuildMemberWnd(GuildInfo _guildInfo, GuildMemberInfo _memberInfo, bool _immediateEdit = false)
        {
            info = _guildInfo;
            memberInfo = _memberInfo;
            immediateEdit = _immediateEdit;
            enterType = EnterType.GuildMember;
            showWnd();
        }

        public void OpenEditAnn()
        {
            // Only the president gets the editor, seeded with the stored original announcement.
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                wnd.goEditAnnouce.setGameObjEnable();
                wnd.inputAnnounce.text = _m_vOriginStr ?? string.Empty;
                wnd.inputAnnounce.ActivateInputField();
            }
        }

        /// <summary>
        /// Asks GuildMgr for the guild's data; the window opens only when the GUILD_CHECK_INFO
        /// reply reaches _onOpenWnd.
        /// </summary>
        public void OpenByProtol(Int64 _guildId)
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_CHECK_INFO, _onOpenWnd);
            Singleton<GuildMgr>.instance.Send_GCWriter_010_069_GuildInfo(_guildId);
        }

        private void SetBasicInfo()
        {
            // The flag is copied first because SetGuildInfo calls Clear, which resets
            // immediateEdit to false before the switch below could read it.
            bool vImmediateEdit = immediateEdit;
            SetGuildInfo(info);

            switch (enterType)
            {
                // Reached through _onOpenWnd. checkState picks the action button, and HaveGuild
                // shows the button bar with no action.
                case EnterType.None:
                    wnd.goBtn.setGameObjEnable();
                    switch (checkState)
                    {
                        case GuildCheckState.HaveGuild:
                            break;
                        case GuildCheckState.Free:
                            wnd.btnJoin.setGameObjEnable();
                            break;
                        case GuildCheckState.Invited:
                            {
                                wnd.btnAccept.setGameObjEnable();
                                wnd.btnReject.setGameObjEnable();
                                break;
                            }
                        case GuildCheckState.CancelApply:
                            wnd.btnCancelApp.setGameObjEnable();
                            break;
                        case GuildCheckState.Apply:
                            wnd.btnApply.setGameObjEnable();
                            break;
                    }
                    break;

                case EnterType.NoGuildMember:
                    wnd.btnMail.setGameObjEnable();
                    wnd.goBtn.setGameObjEnable();
                    switch (viewType)
                    {
                        case NoneGuildTogType.JoinGuild:
                            // The join list supplies GuildApplyInfo entries, and each of the three
                            // buttons is shown only when appState matches it.
                            GuildApplyInfo applyInfo = info as GuildApplyInfo;
                            wnd.btnApply.setGameObjEnable(applyInfo.appState == GuildApplyState.Apply);
                            wnd.btnCancelApp.setGameObjEnable(applyInfo.appState == GuildApplyState.Applyed);
                            wnd.btnJoin.setGameObjEnable(applyInfo.appState == GuildApplyState.Join);
                            break;

                        case NoneGuildTogType.Application:
                            {
                                wnd.btnCancelApp.setGameObjEnable();
                                break;
                            }

                        case NoneGuildTogType.Invitation:
                            {
                                wnd.btnAccept.setGameObjEnable();
                                wnd.btnReject.setGameObjEnable();
                                break;
                            }
                    }
                    break;

                case EnterType.GuildMember:
                    // Mail is hidden when the player is this guild's president, so no one mails
                    // themselves.
                    wnd.btnMail.setGameObjEnable(!(info.presidentUid == Singleton<CharacterMgr>.instance.PlayerId));
                    if (vImmediateEdit)
                    {
                        wnd.goEditAnnouce.setGameObjEnable();
                        // The editor starts with the announcement itself, empty when there is none,
                        // never the "no announcement" tip.
                        wnd.inputAnnounce.text = _m_vOriginStr ?? string.Empty;
                        wnd.inputAnnounce.ActivateInputField();
                    }
                    break;
            }

            
        }

        private void SetGuildInfo(GuildInfo _info)
        {
            // Clear hides every action button first, so SetBasicInfo only has to enable the ones
            // that apply.
            Clear();
            wndFlag.SetGuildFlag(_info.flagInfo);
            // Shows the guild code in brackets before the name, for example code ABC and name
            // Wolves give "[ABC]Wolves".
            wnd.txtGuildName.setLabelTxt("[" + _info.guildCode + "]" + _info.guildName);
            // The cap comes from the guild level table, for example 23 members at a level whose
            // Member value is 30 gives "23/30".
            wnd.txtGuildMembers.setLabelTxt(_info.guildMember + "/" + SLGGame.RefData.GuildLevelTable.GuildLevelsByKey(_info.guildLevel).Member);
            wnd.txtGuildLevel.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("Level1") + _info.guildLevel);
            wnd.txtGuildLanguage.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage(_info.guildLang));
            wnd.txtGuildPower.setLabelTxt(_info.guildFightPower);
            wnd.txtGuildOccupyCity.setLabelTxt(_info.occupyCity);
            wnd.txtApplyMode.setLabelTxt(Singleton<GuildMgr>.instance.GetGuildApplyModeStr(_info.applyMode));
            SetAnnouncement(_info.guildExternalAnnouce);
        }
        
        /// <summary>
        /// Each new announcement resets the translation state and cache, so a translation of
        /// earlier text is never shown for new text. The translate button appears only when there
        /// is text to translate. With a null or empty string the label shows the no-announcement
        /// tip instead.
        /// </summary>
        private void SetAnnouncement(string _annouce)
        {
            var vAnnouceExisted = !string.IsNullOrEmpty(_annouce);
            _m_vHasTranslate = false;
            _m_vOriginStr = _annouce;
            _m_vTranslateStr = string.Empty;
            wnd.btnTranslate.setGameObjEnable(vAnnouceExisted);
            wnd.txtTranslateTip.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("text_original"));
            if (!vAnnouceExisted)
            {
                wnd.txtAnnouncement.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("GuildNoAnnounceTips"));
            }
            else
            {
                wnd.txtAnnouncement.setLabelTxt(_annouce);
                // The input field's text component is filled as well, so the editor shows the same
                // text.
                wnd.inputAnnounce.textComponent.setLabelTxt(_annouce);
            }
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickApply(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_003_GuildMemberApply(info.guildSid);
        }

        private void OnClickApplyed(GameObject _go)
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildApplyed"));
        }

        private void OnClickCancelApp(GameObject _go)
        {
            // Asks for confirmation first; the cancel request is sent only from the confirm
            // callback.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("GuildCancelApplyTip"), () => {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_005_GuildMemberCancelApply(info.guildSid); }, null, true);
        }

        private void OnClickJoin(GameObject _go)
        {
            // The join request is sent and the window closes at once, without waiting for a reply.
            // Accepting an invitation below sends the same join request.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_008_GuildMemberJoin(info.guildSid);
            hideWnd();
        }

        private void OnClickAccept(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_008_GuildMemberJoin(info.guildSid);
            hideWnd();
        }

        private void OnClickReject(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_007_GuildMemberRefuseInvitation(info.guildSid);
            hideWnd();
        }

        private void OnClickMail(GameObject _go)
        {
            // Closes this window first, then opens a mail addressed to the guild president by name
            // and uid.
            hideWnd();
            GUIWndEditMail.instance.OpenWindow(info.presidentName, info.presidentUid, 0);
        }

        private void OnClickEdit(GameObject _go)
        {
            // Editing is allowed only on the player's own guild and only for its president.
            if (Singleton<CharacterMgr>.instance.GuildId == info.guildSid && Singleton<GuildMgr>.instance.IsPresident())
            {
                wnd.goEditAnnouce.setGameObjEnable();
                // The editor is seeded with the original announcement, never the translation or
                // the no-announcement tip on the label.
                wnd.inputAnnounce.text = _m_vOriginStr ?? string.Empty;
                wnd.inputAnnounce.ActivateInputField();
            }
        }

        private void OnClickEditOK(GameObject _go)
        {
            // The panel closes as soon as the request is sent. The label changes only when an
            // UPDATE_GUILD_EXTERAL_ANN message reaches _onUpdateExteralAnn.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_020_GuildExternalAnnouceUpdate(wnd.inputAnnounce.text);
            wnd.goEditAnnouce.setGameObjDisable();
        }

        private void OnClickEditCancel(GameObject _go)
        {
            wnd.goEditAnnouce.setGameObjDisable();
        }

        /// <summary>
        /// Works as a toggle. A shown translation goes back to the original, a cached translation
        /// is shown without a new request, and with no cache a translation is requested.
        /// </summary>
        private void OnClickTranslate(GameObject _go)
        {
            if (string.IsNullOrEmpty(_m_vOriginStr))
            {
                return;
            }
            if (_m_vHasTranslate)
            {
                _m_vHasTranslate = false;
                wnd.txtAnnouncement.setLabelTxt(_m_vOriginStr);
                wnd.txtTranslateTip.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("text_original"));
            }
            else if (!string.IsNullOrEmpty(_m_vTranslateStr))
            {
                _m_vHasTranslate = true;
                wnd.txtAnnouncement.setLabelTxt(_m_vTranslateStr);
                wnd.txtTranslateTip.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("text_translated"));
            }
            else
            {
                TranslateText();
            }
        }

        /// <summary>
        /// Reads the label, which shows the original while no translation is displayed. Builds a
        /// Google Cloud Translation v2 request with the text URL-escaped and the player's chosen
        /// target language. The download calls RefreshTranslateText when it finishes.
        /// </summary>
        void TranslateText()
        {
            String announceStr = wnd.txtAnnouncement.text;
            if (!string.IsNullOrEmpty(announceStr))
            {
                String url = String.Format("https://translation.googleapis.com/language/translate/v2?key={0}&q={1}&target={2}",
                    RefData.GeneralTable.Instance.GoogleTranslateKey, WWW.EscapeURL(announceStr), Singleton<SettingMgr>.instance.GetTranslateTarget());
                GarvaFen.ChatTranslateDownloadDealer.InitDownload(RefreshTranslateText, url);
            }
        }

        void RefreshTranslateText(string _text)
        {
            // An empty response changes nothing, so the label stays on the original.
            if (!string.IsNullOrEmpty(_text))
            {
                string translatedText = Singleton<Translation>.instance.GetTranslatedTextByLitJson(_text);
                if (string.IsNullOrEmpty(translatedText))
                {
                    // If no translated text can be parsed from the response, the current label
                    // text is kept and cached as the translation.
                    translatedText = wnd.txtAnnouncement.text;
                }
                _m_vTranslateStr = translatedText;
                wnd.txtAnnouncement.setLabelTxt(translatedText);
                wnd.txtTranslateTip.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                _m_vHasTranslate = true;
            }
        }

        /// <summary>
        /// Blanks the basic labels and hides every button and the editor. The language, apply-mode
        /// and announcement labels are left for SetGuildInfo to overwrite.
        /// </summary>
        private void Clear()
        {
            immediateEdit = false;
            wnd.txtGuildName.setLabelTxt(string.Empty);
            wnd.txtGuildLevel.setLabelTxt(string.Empty);
            wnd.txtGuildMembers.setLabelTxt(string.Empty);
            wnd.txtGuildPower.setLabelTxt(string.Empty);
            wnd.txtGuildOccupyCity.setLabelTxt(string.Empty);
            wnd.btnMail.setGameObjDisable();
            wnd.goBtn.setGameObjDisable();
            wnd.goEditAnnouce.setGameObjDisable();
            wnd.btnApply.setGameObjDisable();
            wnd.btnApplyed.setGameObjDisable();
            wnd.btnCancelApp.setGameObjDisable();
            wnd.btnJoin.setGameObjDisable();
            wnd.btnAccept.setGameObjDisable();
            wnd.btnReject.setGameObjDisable();
        }

        /// <summary>
        /// Runs on GUILD_APPLYED: swaps Apply for Cancel Application, then broadcasts GUILD_INVITE
        /// with no payload.
        /// </summary>
        private void _onUpdateApplyState(object _objs)
        {
            wnd.btnApply.setGameObjDisable();
            wnd.btnCancelApp.setGameObjEnable();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_INVITE, null);
        }

        /// <summary>
        /// Runs on GUILD_APPLYED_CANCEL: swaps Cancel Application back to Apply and broadcasts
        /// GUILD_UPDATE_JOIN with false.
        /// </summary>
        private void _onUpdateApplyInfo(object _objs)
        {
            wnd.btnCancelApp.setGameObjDisable();
            wnd.btnApply.setGameObjEnable();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_JOIN, new SlgMsgBool(false));
        }

        private void _onUpdateExteralAnn(object _objs)
        {
            // The message payload is cast directly to the new announcement string.
            SetAnnouncement((string)_objs);
        }

        private void _onOpenWnd(object _obj)
        {
            // Builds the window from the GUILD_CHECK_INFO reply. EnterType.None makes SetBasicInfo
            // choose buttons from checkState, and immediateEdit is turned off.
            SlgMsgGuildCheckState vData = (SlgMsgGuildCheckState)_obj;
            info = vData.info;
            checkState = vData.state;
            enterType = GUIWndGuildBaseInfo.EnterType.None;
            immediateEdit = false;
            showWnd();
        }
    }
}

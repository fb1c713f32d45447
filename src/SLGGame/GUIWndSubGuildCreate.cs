/*
 * Runs the guild creation form. It collects name, short code, flag and language from the input,
 * flag and language windows. Those windows report back through SlgMsgSend messages, which are
 * registered on show and removed on hide. Name-check messages set the legality flags. Name and
 * code updates read those flags to show the legal/illegal markers, so the markers are correct only
 * if the check arrived first. OnClickCreate rejects empty or illegal name and code, fills in a
 * default announcement when none is typed, and sends the create request with join mode 0 for free
 * entry and 1 for apply-to-join.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubGuildCreate : _ATALBasicUISubWnd<GUIMonoSubGuildCreate>
    {
        /// <summary>
        /// Fields start as empty strings because OnClickCreate tests name and code against
        /// string.Empty. Flag and language stay empty unless RefreshWnd or the update messages set
        /// them.
        /// </summary>
        public GUIWndSubGuildCreate(GUIMonoSubGuildCreate _wnd) : base(_wnd)
        {
            _m_wCreateGuildName = string.Empty;
            _m_wCreateGuildCode = string.Empty;
            _m_wCreateGuildFlag = string.Empty;
            _m_wCreateGuildLang = string.Empty;
        }


        #region propties

        public string CreateGuildName
        {
            get { return _m_wCreateGuildName; }
        }

        public string CreateGuildCode
        {
            get { return _m_wCreateGuildCode; }
        }

        public string CreateGuildFlag
        {
            get { return _m_wCreateGuildFlag; }
        }

        public string CreateGuildLang
        {
            get { return _m_wCreateGuildLang; }
        }

        #endregion

        /// <summary>
        /// The legal and illegal markers for name and code start hidden until a name or code is
        /// received. Join mode defaults to free entry, and its label is set to match.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoFlag)
            {
                wndFlag = new GUIWndSubGuildFlag(wnd.monoFlag);
            }

            ALUGUICommon.combineBtnClick(wnd.btnGuildName, OnClickChangeName);
            ALUGUICommon.combineBtnClick(wnd.btnGuildCode, OnClickChangeCode);
            ALUGUICommon.combineBtnClick(wnd.btnDesign, OnClickDesignIcon);
            ALUGUICommon.combineBtnClick(wnd.btnLanguage, OnClickSelectLanguag);
            ALUGUICommon.combineBtnClick(wnd.btnCreate, OnClickCreate);

            ALUGUICommon.combineBtnClick(wnd.btnFreeMode, OnClickFreeMode);
            ALUGUICommon.combineBtnClick(wnd.btnApplyMode, OnClickApplyMode);

            ALUGUICommon.setGameObjDisable(wnd.goNameLegal);
            ALUGUICommon.setGameObjDisable(wnd.goNameIllegal);
            ALUGUICommon.setGameObjDisable(wnd.goCodeLegal);
            ALUGUICommon.setGameObjDisable(wnd.goCodeIllegal);

            isFreeMode = true;
            ALUGUICommon.setLabelTxt(wnd.txtApplyMode, SLGLanguageSqlite.instance.GetLanguage("$Free_entry"));
        }

        /// <summary>
        /// Handlers are attached only while the form is visible. _onHideWnd removes the same four
        /// in matching pairs.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdateCreateName);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_FLAG, _onUpdateGuildFlag);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_LANG, _onUpdateGuildLang);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NAME_CHECK, _onNameCheck);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdateCreateName);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_FLAG, _onUpdateGuildFlag);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_LANG, _onUpdateGuildLang);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NAME_CHECK, _onNameCheck);
        }

        /// <summary>
        /// Only the flag child is reset. The entered name, code and legality flags are not cleared
        /// here.
        /// </summary>
        protected override void _onReset()
        {
            if (wndFlag != null)
            {
                wndFlag.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (wndFlag != null)
            {
                wndFlag.discard();
            }

            wndFlag = null;
        }

        private void OnClickChangeName(GameObject _go)
        {
            // The input window returns the typed text via an UPDATE_CREATE_NAME message, tagged
            // GuildName. That message is handled by _onUpdateCreateName. The code button works the
            // same way with GuildCode.
            GUIWndGeneralTextInput.instance.OpenGeneralInput(CreateNameType.GuildName, null);
        }

        private void OnClickChangeCode(GameObject _go)
        {
            GUIWndGeneralTextInput.instance.OpenGeneralInput(CreateNameType.GuildCode, null);
        }

        private void OnClickDesignIcon(GameObject _go)
        {
            GUIWndGuildFlag.instance.OpenFlagWnd();
        }

        private void OnClickSelectLanguag(GameObject _go)
        {
            GUIWndGuildLanguageSelection.instance.showWnd(null);
        }

        /// <summary>
        /// Checks run in a fixed order: empty name, empty code, illegal name, illegal code. The
        /// first failure shows its tip and stops, so only one tip appears per click.
        /// </summary>
        private void OnClickCreate(GameObject _go)
        {
            if (string.Empty == CreateGuildName)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildNameIsNull"));
                return;
            }

            if (string.Empty == CreateGuildCode)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildCodeIsNull"));
                return;
            }

            if (!isGuildNameLegal)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildNameIsIllegal"));
                return;
            }

            if (!isGuildCodeLegal)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildCodeIsIllegal"));
                return;
            }

            string _announce;
            // An empty or null announcement falls back to the localized default text rather than
            // being sent blank.
            if (!string.IsNullOrEmpty(wnd.inputAnnounce.text))
                _announce = wnd.inputAnnounce.text;
            else
            {
                _announce = SLGLanguageSqlite.instance.GetLanguage("GuildExternalAnnouceTips");
            }

            GuildMgr.instance.Send_GCWriter_010_001_GuildCreate(CreateGuildName, CreateGuildCode, CreateGuildFlag,
                CreateGuildLang, _announce, isFreeMode ? 0 : 1);
        }

        /// <summary>
        /// Both mode buttons flip the same flag rather than setting a fixed mode. The label shows
        /// free entry when true and apply-to-join when false.
        /// </summary>
        void OnClickFreeMode(GameObject _go)
        {
            isFreeMode = !isFreeMode;
            ALUGUICommon.setLabelTxt(wnd.txtApplyMode,
                isFreeMode ? SLGLanguageSqlite.instance.GetLanguage("$Free_entry") : SLGLanguageSqlite.instance.GetLanguage("$GuildApplyJoin"));
        }

        void OnClickApplyMode(GameObject _go)
        {
            isFreeMode = !isFreeMode;
            ALUGUICommon.setLabelTxt(wnd.txtApplyMode,
                 isFreeMode ? SLGLanguageSqlite.instance.GetLanguage("$Free_entry") : SLGLanguageSqlite.instance.GetLanguage("$GuildApplyJoin"));
        }

        /// <summary>
        /// Does nothing when the flag child was never created. The value still remains stored in
        /// _m_wCreateGuildFlag when called through RefreshWnd or a flag message.
        /// </summary>
        public void RefreshGuildFlag(string _guildFlagStr)
        {
            if (wndFlag != null)
            {
                wndFlag.SetGuildFlag(_guildFlagStr);
            }
        }

        public void RefreshLanguage(string _language)
        {
            ALUGUICommon.setLabelTxt(wnd.txtLanguage, SLGLanguageSqlite.instance.GetLanguage(_language));
        }

        /// <summary>
        /// Stores flag and language before displaying them and showing the form. These values are
        /// what OnClickCreate later sends.
        /// </summary>
        public void RefreshWnd(string _guildFlagStr, string _language)
        {
            _m_wCreateGuildFlag = _guildFlagStr;
            _m_wCreateGuildLang = _language;

            RefreshGuildFlag(_guildFlagStr);
            RefreshLanguage(_language);
            showWnd();
        }

        #region evts

        /// <summary>
        /// The message tells whether the text is a name or a code. Each case stores the text, shows
        /// it in place of its placeholder, and sets the legal/illegal markers from the current
        /// legality flag.
        /// </summary>
        void _onUpdateCreateName(object _objs)
        {
            SlgMsgCreateName _msg = (SlgMsgCreateName)_objs;
            CreateNameType _type = _msg.nameType;
            string _nameStr = _msg.name;
            switch (_type)
            {
                case CreateNameType.GuildName:
                {
                    _m_wCreateGuildName = _nameStr;
                    ALUGUICommon.setLabelTxt(wnd.txtGuildName, _nameStr);
                    ALUGUICommon.setGameObjEnable(wnd.txtGuildName);
                    ALUGUICommon.setGameObjDisable(wnd.goGuildName);
                    ALUGUICommon.setGameObjEnable(wnd.goNameLegal, isGuildNameLegal);
                    ALUGUICommon.setGameObjEnable(wnd.goNameIllegal, !isGuildNameLegal);
                }
                    break;

                case CreateNameType.GuildCode:
                {
                    _m_wCreateGuildCode = _nameStr;
                    ALUGUICommon.setLabelTxt(wnd.txtGuildCode, _nameStr);
                    ALUGUICommon.setGameObjEnable(wnd.txtGuildCode);
                    ALUGUICommon.setGameObjDisable(wnd.goCode);
                    ALUGUICommon.setGameObjEnable(wnd.goCodeLegal, isGuildCodeLegal);
                    ALUGUICommon.setGameObjEnable(wnd.goCodeIllegal, !isGuildCodeLegal);
                }
                    break;
            }
        }

        void _onUpdateGuildFlag(object _objs)
        {
            string _data = (string)_objs;
            _m_wCreateGuildFlag = _data;
            RefreshGuildFlag(_m_wCreateGuildFlag);
        }

        void _onUpdateGuildLang(object _objs)
        {
            string _data = (string)_objs;
            _m_wCreateGuildLang = _data;
            RefreshLanguage(_m_wCreateGuildLang);
        }

        /// <summary>
        /// Only a Sussess result counts as legal; every other result marks the name or code
        /// illegal. Message types other than GuildName and GuildCode are ignored.
        /// </summary>
        void _onNameCheck(object _objs)
        {
            SlgMsgNameCheck _msg = (SlgMsgNameCheck)_objs;
            CreateNameType _type = (CreateNameType)_msg.type;
            bool _checkRes = _msg.checkRes == CheckNameResEnum.Sussess;
            switch (_type)
            {
                case CreateNameType.GuildName:
                {
                    isGuildNameLegal = _checkRes;
                }
                    break;

                case CreateNameType.GuildCode:
                {
                    isGuildCodeLegal = _checkRes;
                }
                    break;
            }
        }

        #endregion
    }
}

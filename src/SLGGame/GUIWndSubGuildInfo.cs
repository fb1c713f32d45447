/*
 * Drives the guild overview sub-panel inside the guild window. It shows guild details, the
 * internal announcement with an edit mode and a translate toggle, and red notification dots. It
 * also routes each button to its own guild window. Showing the panel subscribes to GuildMgr and
 * GuildPubMgr callbacks and SlgMsgSend messages, then sends server requests whose replies
 * re-render the panel through SetGuildInfo and OnUpdateRed. Hiding removes exactly those
 * subscriptions. Three fields hold the announcement state: the original text, the cached
 * translation and which one is on screen.
 */
using GarvaFen;
using System.Collections.Generic;
using System;
using SLGGame;
using UnityEngine;
using SLGGame.RefData;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// The Hotfix attribute marks this class for XLua hotfix injection, so its methods can be
    /// replaced from Lua at runtime.
    /// </summary>
    [Hotfix]
    public class GUIWndSubGuildInfo : _ATALBasicUISubWnd<GUIMonoSubGuildInfo>
    {
        /// <summary>
        /// The mono component passed in is kept by the base class as wnd; every handler here reads
        /// its widgets through it.
        /// </summary>
        public GUIWndSubGuildInfo(GUIMonoSubGuildInfo _wnd) : base(_wnd) { }

        /// <summary>
        /// Flag sub-view, created in _onWndInitDone only when the mono has a flag component;
        /// SetGuildInfo draws the guild flag through it.
        /// </summary>
        private GUIWndSubGuildFlag wndFlag;
        /// <summary>
        /// Title-icon sub-widget, shown, hidden, reset and discarded together with this panel.
        /// </summary>
        private GUIWndSubTitleIcon _m_vTitleIcon;

        #region override
        /// <summary>
        /// Runs once the mono is bound: it builds the optional sub-widgets and wires every button
        /// to its click handler.
        /// </summary>
        protected override void _onWndInitDone()
        {
            // With no mono bound, no sub-widgets are built and no buttons are wired.
            if (null == wnd)
                return;

            if (null != wnd.monoFlag)
                wndFlag = new GUIWndSubGuildFlag(wnd.monoFlag);

            if (null != wnd.monoTitleIcon)
                _m_vTitleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);

            //修改公告
            ALUGUICommon.combineBtnClick(wnd.btnEdit, OnClickEdit);
            ALUGUICommon.combineBtnClick(wnd.btnEditOk, OnClickEditOK);
            ALUGUICommon.combineBtnClick(wnd.btnEditCancel, OnClickEditCancel);

            //成员信息
            ALUGUICommon.combineBtnClick(wnd.btnGuildInfo, OnClickGuildInfo);

            //联盟帮助
            ALUGUICommon.combineBtnClick(wnd.btnAccelerateCoo, OnClickAccelerateCoo);
            //联盟管理
            ALUGUICommon.combineBtnClick(wnd.btnGuildManage, OnClickGuildManage);
            //弹劾盟主
            ALUGUICommon.combineBtnClick(wnd.btnGuildImpeach, OnClickGuildImpeach);
            //联盟大厅
            ALUGUICommon.combineBtnClick(wnd.btnGuildPub, OnClickGuildPub);
            //联盟捐献
            ALUGUICommon.combineBtnClick(wnd.btnGuildDonate, OnClickGuildDonate);
            //联盟任务
            ALUGUICommon.combineBtnClick(wnd.btnGuildTask, OnClickGuildTask);


            //群发邮件
            ALUGUICommon.combineBtnClick(wnd.btnSendMail, OnClickSendMail);
            //商店
            ALUGUICommon.combineBtnClick(wnd.btnShop, OnClickShop);
            //翻译
            ALUGUICommon.combineBtnClick(wnd.btnTranslate, OnClickTranslate);
            //联盟礼物
            ALUGUICommon.combineBtnClick(wnd.btnGift, OnClickGift);

        }

        /// <summary>
        /// Subscribes first and sends requests afterwards, so replies to the requests below are
        /// caught by the handlers registered here.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (null != _m_vTitleIcon)
            {
                _m_vTitleIcon.showWnd();
                // The icon is pointed at the player's own guild id, read from CharacterMgr each
                // time the panel is shown.
                _m_vTitleIcon.SetPointInfo(Singleton<CharacterMgr>.instance.GuildId, false);
            }

            // Guild info replies arrive through this callback and redraw the whole panel.
            Singleton<GuildMgr>.instance.GetInfoCallback += SetGuildInfo;
            //任务小红点
            Singleton<GuildPubMgr>.instance.GetTaskCallBack += OnUpdateGuildPubRed;
            // 注册信息改变事件
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdateGuildInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_FLAG, _onUpdateGuildInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_LANG, _onUpdateGuildInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_INTERAL_ANN, _onUpdateGuildIneralAnn);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MODE, _onUpdateGuildInfo);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, OnUpdateRed);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_RED, OnUpdateRed);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, _onUpdateGuildDonateRed);

            //聯盟繁榮度
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_PROSPERITY, _onUpdateGuildProsperity);

            //联盟目标
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASKREC, OnUpdateGuildDailyGoalRed);

            // These requests fetch the help list, guild goal info and pub task list, whose replies
            // refresh the red dots through the handlers above.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_033_GuildHelpList();
            Singleton<GuildMgr>.instance.Send_GCWriter_010_061_GuildGoalInfo();

            WCGGSClientListener.instance.sendMesByLog(GCWriter_022_001_PubTaskList.make_022_001_PubTaskList());
            // The guild info request goes last; its reply reaches SetGuildInfo through
            // GetInfoCallback.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_015_GuildInfo();
        }

        /// <summary>
        /// Mirrors _onShowWnd one for one. A handler added there but not removed here would keep
        /// firing while hidden, and would be added again on the next show, so it would run twice
        /// per event.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (null != _m_vTitleIcon)
                _m_vTitleIcon.hideWnd();

            Singleton<GuildMgr>.instance.GetInfoCallback -= SetGuildInfo;
            Singleton<GuildPubMgr>.instance.GetTaskCallBack -= OnUpdateGuildPubRed;

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdateGuildInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_FLAG, _onUpdateGuildInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_GUILD_LANG, _onUpdateGuildInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_INTERAL_ANN, _onUpdateGuildIneralAnn);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MODE, _onUpdateGuildInfo);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, OnUpdateRed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_RED, OnUpdateRed);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, _onUpdateGuildDonateRed);

            //聯盟繁榮度
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_PROSPERITY, _onUpdateGuildProsperity);

            //联盟目标
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASKREC, OnUpdateGuildDailyGoalRed);
        }

        /// <summary>
        /// Only the title icon has reset state; the announcement fields are overwritten on the next
        /// SetGuildInfo.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_vTitleIcon)
                _m_vTitleIcon.resetWnd();
        }

        /// <summary>
        /// Nulling the icon after discard makes the null checks in show, hide and reset skip it
        /// afterwards.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_vTitleIcon)
            {
                _m_vTitleIcon.discard();
                _m_vTitleIcon = null;
            }
        }
        #endregion

        #region event
        // 修改公告
        private void OnClickEdit(GameObject _go)
        {
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                ALUGUICommon.setGameObjEnable(wnd.goEditAnnouce);
                // Seeds the editor with the original announcement text, never the translation or
                // the no-announcement placeholder.
                wnd.inputAnnounce.text = _m_vOriginStr ?? string.Empty;
                wnd.inputAnnounce.ActivateInputField();
            }
        }

        /// <summary>
        /// Sends the edited text to the server and closes the editor; the label is not changed
        /// here, only when an announcement update message reaches _onUpdateGuildIneralAnn.
        /// </summary>
        private void OnClickEditOK(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_021_GuildInternalAnnouceUpdate(wnd.inputAnnounce.text);
            ALUGUICommon.setGameObjDisable(wnd.goEditAnnouce);
        }

        private void OnClickEditCancel(GameObject _go)
        {
            ALUGUICommon.setGameObjDisable(wnd.goEditAnnouce);
        }

        // 成员信息
        private void OnClickGuildInfo(GameObject _go)
        {
            // Opens the member window with GuildMgr's cached guild and member info as they stand
            // now.
            SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenGuildMemberWnd(Singleton<GuildMgr>.instance.guildInfo,
                                                                                                                   Singleton<GuildMgr>.instance.memberInfo, false);
        }

        // 帮助列表
        private void OnClickAccelerateCoo(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildHelp, GUIMonoGuildHelp>.instance.OpenGuildHelpWnd();
        }

        // 联盟管理
        private void OnClickGuildManage(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildManage, GUIMonoGuildManage>.instance.OpenManageWnd();
        }

        // 弹劾盟主
        private void OnClickGuildImpeach(GameObject _go) { }

        // 退出联盟    弃用！
        private void OnClickGuildExit(GameObject _go)
        {
            PlayerExp _playerExp = PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.PlayerLevel);
            string _strTime = TimeUtil.ConvertSecondsToStringByActivity(_playerExp.QuitGuildPunishment);
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                if (Singleton<GuildMgr>.instance.memberList.Count == 1)
                {
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("GuildQuitLeaderTip", _strTime), () =>
                    {
                        //退出联盟
                        Singleton<GuildMgr>.instance.Send_GCWriter_010_014_GuildMemberLeave();
                    });
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildLeaderQuitTip"));
                }
            }
            else
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("GuildQuitNormalTip", _strTime), () =>
                    {
                        //退出联盟
                        Singleton<GuildMgr>.instance.Send_GCWriter_010_014_GuildMemberLeave();
                    });
            }
        }

        //联盟大厅
        private void OnClickGuildPub(GameObject _go)
        {
            // Opens the guild pub window with no argument; the daily goals handler below does the
            // same for its window.
            SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.showWnd(null);
        }

        //联盟捐献
        private void OnClickGuildDonate(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildDonate, GUIMonoGuildDonate>.instance.OpenWnd();
        }

        //联盟任务
        private void OnClickGuildTask(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildDailyGoals, GUIMonoGuildDailyGoals>.instance.showWnd(null);
        }

        //群发邮件
        private void OnClickSendMail(GameObject _go)
        {
            // With a single member the player would be the only recipient, so a failure tip is
            // shown instead.
            if (Singleton<GuildMgr>.instance.memberList.Count == 1)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildMailSendFail"));
                return;
            }
            string _name = string.Empty;
            // Copies the member ids so removing the player's own id leaves GuildMgr's memberList
            // untouched; with members {A, B, player}, the recipients are {A, B}.
            List<long> _list = new List<long>(Singleton<GuildMgr>.instance.memberList.Keys);
            _name = SLGLanguageSqlite.instance.GetLanguage("GuildMemberAll");
            if (_list.Contains(Singleton<CharacterMgr>.instance.PlayerId))
                _list.Remove(Singleton<CharacterMgr>.instance.PlayerId);

            // The recipient label is the localized all-members text rather than a list of names.
            SLGBasicUIWnd<GUIWndEditMail, GUIMonoEditMail>.instance.OpenWindow(_name, _list, 1);
        }

        //商店
        private void OnClickShop(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.OpenWindow(EnumShopType.GuildShop);
        }

        //翻译
        private void OnClickTranslate(GameObject _go)
        {
            // With no original announcement there is nothing to translate, and the translate
            // button is hidden anyway.
            if (string.IsNullOrEmpty(_m_vOriginStr))
                return;

            //点击翻译按键
            if (_m_vHasTranslate)
            {
                //切回原文
                _m_vHasTranslate = false;
                ALUGUICommon.setLabelTxt(wnd.txtInternalAnn, _m_vOriginStr);
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));
            }
            else
            {
                // A cached translation is reused, so a network request is only made the first time
                // after each announcement change.
                if (!string.IsNullOrEmpty(_m_vTranslateStr))
                {
                    //如果已翻译则切换至译文
                    _m_vHasTranslate = true;
                    ALUGUICommon.setLabelTxt(wnd.txtInternalAnn, _m_vTranslateStr);
                    ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                }
                else
                {
                    //翻译
                    TranslateText();
                }
            }
        }

        //礼物
        private void OnClickGift(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildGift, GUIMonoGuildGift>.instance.OpenWnd();
        }
        #endregion

        #region message
        /// <summary>
        /// Requests a translation of the announcement label currently on screen, which is the
        /// original because this is reached only when the translation is not shown. The reply goes
        /// to RefreshTranslateText through ChatTranslateDownloadDealer.
        /// </summary>
        private void TranslateText()
        {
            string _originText = wnd.txtInternalAnn.text;
            if (!string.IsNullOrEmpty(_originText))
            {
                string _translateUrl = "https://translation.googleapis.com/language/translate/v2?key={0}&q={1}&target={2}";
                General _general = GeneralTable.Instance;
                // The text is URL-escaped so spaces, ampersands and other reserved characters in
                // the announcement keep the query string intact; the target language comes from
                // the player's settings.
                string _loadUrl = string.Format(_translateUrl, _general.GoogleTranslateKey, WWW.EscapeURL(_originText), Singleton<SettingMgr>.instance.GetTranslateTarget());
                ChatTranslateDownloadDealer.InitDownload(RefreshTranslateText, _loadUrl);
            }
        }

        /// <summary>
        /// An empty reply changes nothing. A reply that parses to empty falls back to the current
        /// label text, so the label never goes blank. Either way the result is cached and the view
        /// switches to the translated state.
        /// </summary>
        private void RefreshTranslateText(string _text)
        {
            if (!string.IsNullOrEmpty(_text))
            {
                string _translateResult = Singleton<Translation>.instance.GetTranslatedTextByLitJson(_text);
                if (string.IsNullOrEmpty(_translateResult))
                    _translateResult = wnd.txtInternalAnn.text;

                _m_vTranslateStr = _translateResult;
                ALUGUICommon.setLabelTxt(wnd.txtInternalAnn, _translateResult);
                ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_translated"));
                _m_vHasTranslate = true;
            }
        }


        /// <summary>
        /// Renders the whole panel from a GuildInternalInfo. A zero presidentUid makes it return
        /// without touching the view.
        /// </summary>
        public void SetGuildInfo(GuildInternalInfo _info)
        {
            if (_info.presidentUid == 0)
                return;

            wndFlag.SetGuildFlag(_info.flagInfo);
            // The level table row supplies both the member cap and the experience needed for the
            // current level.
            GuildLevel _curLevel = GuildLevelTable.GuildLevelsByKey(_info.guildLevel);
            // Code "ABC" and name "Foo" render as "[ABC]Foo".
            ALUGUICommon.setLabelTxt(wnd.txtGuildName, StringUtil.StringBuild("[", _info.guildCode, "]", _info.guildName));
            // Shown as current over cap, for example 18 members at a level allowing 30 gives
            // "18/30".
            ALUGUICommon.setLabelTxt(wnd.txtGuildMembers, StringUtil.StringBuild(_info.guildMember, "/", _curLevel.Member));
            ALUGUICommon.setLabelTxt(wnd.txtGuildLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.guildLevel));
            ALUGUICommon.setLabelTxt(wnd.txtGuildLanguage, SLGLanguageSqlite.instance.GetLanguage(_info.guildLang));
            ALUGUICommon.setLabelTxt(wnd.txtGuildPower, _info.guildFightPower);
            ALUGUICommon.setLabelTxt(wnd.txtGuildOccupyCity, StringUtil.StringBuild(_info.occupyCity, "/", _info.occupyCityLimit));
            // The president's name is looked up from the member info by presidentUid.
            ALUGUICommon.setLabelTxt(wnd.txtPresidentName, Singleton<GuildMgr>.instance.GetMerberInfo(_info.presidentUid).name);
            ALUGUICommon.setLabelTxt(wnd.txtApplyMode, Singleton<GuildMgr>.instance.GetGuildApplyModeStr(_info.applyMode));
            //繁榮度
            ALUGUICommon.setLabelTxt(wnd.txtGuildProsperity, _info.guildProsperity);
            // 等级             
            ALUGUICommon.setLabelTxt(wnd.txtExp, StringUtil.StringBuild(_info.guildExperience, "/", _curLevel.Exp));
            // The float cast avoids integer division: 300 experience of 1200 gives 0.25, where int
            // division would give 0.
            wnd.sliderExp.value = _info.guildExperience / (float)_curLevel.Exp;
            // 公告             
            SetAnnouncement(_info.guildInternalAnnouce);

            // 群发邮件按钮              
            ALUGUICommon.setGameObjEnable(wnd.btnSendMail, Singleton<GuildMgr>.instance.IsPresident());

            // Red dots are refreshed after every render, since info changes can affect them.
            OnUpdateRed(null);
        }

        /// <summary>
        /// Announcement state: whether the translation is displayed, the original text, and the
        /// cached translation. SetAnnouncement resets all three whenever a new announcement
        /// arrives.
        /// </summary>
        private bool _m_vHasTranslate;
        private string _m_vOriginStr;
        private string _m_vTranslateStr;

        /// <summary>
        /// Stores a new announcement and drops any earlier translation, so the next translate press
        /// fetches a fresh one. Null or empty text hides the translate button and shows the
        /// no-announcement placeholder.
        /// </summary>
        private void SetAnnouncement(string _annouce)
        {
            bool _visible = !string.IsNullOrEmpty(_annouce);
            _m_vHasTranslate = false;
            _m_vOriginStr = _annouce;
            _m_vTranslateStr = string.Empty;
            ALUGUICommon.setGameObjEnable(wnd.btnTranslate, _visible);
            ALUGUICommon.setLabelTxt(wnd.txtTranslateTip, SLGLanguageSqlite.instance.GetLanguage("text_original"));

            if (!_visible)
                ALUGUICommon.setLabelTxt(wnd.txtInternalAnn, SLGLanguageSqlite.instance.GetLanguage("GuildNoAnnounceTips"));
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtInternalAnn, _annouce);
                // The input's text component is also given the announcement, but only when it is
                // non-empty.
                ALUGUICommon.setLabelTxt(wnd.inputAnnounce.textComponent, _annouce);
            }
        }

        private void _onUpdateGuildIneralAnn(object _objs)
        {
            // The message payload must be a string; any other type throws here, while null shows
            // the placeholder.
            string _annStr = (string)_objs;
            SetAnnouncement(_annStr);
        }

        /// <summary>
        /// Public entry that opens the announcement editor the same way the edit button does, and
        /// again only for the president.
        /// </summary>
        public void OpenEditAnn()
        {
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                ALUGUICommon.setGameObjEnable(wnd.goEditAnnouce);
                wnd.inputAnnounce.text = _m_vOriginStr ?? string.Empty;
                wnd.inputAnnounce.ActivateInputField();
            }
        }

        /// <summary>
        /// Ignores the payload and re-reads GuildMgr's cached guild info, so name, flag, language
        /// and apply-mode changes all redraw the full panel.
        /// </summary>
        private void _onUpdateGuildInfo(object _objs)
        {
            SetGuildInfo(Singleton<GuildMgr>.instance.guildInfo);
        }

        /// <summary>
        /// Recomputes every red dot from manager state; the payload is unused, which lets callers
        /// pass null.
        /// </summary>
        private void OnUpdateRed(object _objs)
        {
            //每日貢獻
            int _value = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
            // The donate dot shows while today's donate counter is still zero.
            ALUGUICommon.setGameObjEnable(wnd.goGuildDonateRed, _value == 0);
            //盟友支援
            ALUGUICommon.setGameObjEnable(wnd.goGuildHelpRed, Singleton<GuildMgr>.instance.guildHelpOtherAcce.Count > 0);
            //聯盟大廳
            ALUGUICommon.setGameObjEnable(wnd.goGuildPubRed, Singleton<GuildPubMgr>.instance.IsCanRefresh());
            //每日任務
            ALUGUICommon.setGameObjEnable(wnd.goGuildDailyGoalRed, Singleton<GuildMgr>.instance.IsHaveDailyGoalReward());

            // The gift marker shows when either gift count is above zero.
            ALUGUICommon.setGameObjEnable(wnd.goGuildGift, Singleton<GuildMgr>.instance.guildGiftReachNum > 0 || Singleton<GuildMgr>.instance.guildGiftNormalReachNum > 0);

            // Also updates the guild info red icon on the parent guild window from that window's
            // own count.
            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.wnd.goRedIconGuildInfo, SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.GetGuildInfoRedCount() > 0);
        }


        private void _onUpdateGuildDonateRed(object _objs)
        {
            // The payload is cast to SlgMsgDailyRefresh; changes to other daily counters are
            // ignored.
            SlgMsgDailyRefresh _msg = (SlgMsgDailyRefresh)_objs;
            if (_msg.type == DailyRefreshValueType.GuildDonate)
            {
                int _value = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
                //每日貢獻
                ALUGUICommon.setGameObjEnable(wnd.goGuildDonateRed, _value == 0);
                //联盟info
                ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.wnd.goRedIconGuildInfo, SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.GetGuildInfoRedCount() > 0);
            }
        }

        private void _onUpdateGuildProsperity(object _objs)
        {
            // Only the prosperity label is rewritten, from GuildMgr's cached info, instead of a
            // full SetGuildInfo render.
            ALUGUICommon.setLabelTxt(wnd.txtGuildProsperity, Singleton<GuildMgr>.instance.guildInfo.guildProsperity);
        }

        private void OnUpdateGuildPubRed(Dictionary<long, PubTask> _taskList)
        {
            OnUpdateRed(null);
        }

        private void OnUpdateGuildDailyGoalRed(object _objs)
        {
            OnUpdateRed(null);
        }
        #endregion
    }
}

/*
 * Drives the tabbed guild window for a player without a guild, with four tabs: create, join,
 * applications and invitations. Callers pick the starting tab through OpenGuildNoneBehaviorWnd.
 * Each show selects that tab's toggle, requests the apply and invitation lists from the server,
 * and listens for the guild-enter message that closes the window. The toggle handlers funnel into
 * OnClickTog, which hides every sub window and then opens only the chosen one. The four sub
 * windows are built from their child components when the window is initialised, and are reset or
 * discarded together with it.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    ///     Wnd公会操作
    /// </summary>
    public partial class GUIWndGuildNoneBehavior : SLGBasicUIWnd<GUIWndGuildNoneBehavior, GUIMonoGuildNoneBehavior>
    {
        public GUIWndGuildNoneBehavior() : base(EALUIWndLayer.NORMAL)
        {
            // Join is the tab used when the window is shown without OpenGuildNoneBehaviorWnd
            // having set another one.
            type = NoneGuildTogType.JoinGuild;
        }

        #region OVERRIDE

        protected override string _monoAssetPath
        {
            get { return GUIMonoGuildNoneBehavior.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGuildNoneBehavior.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Exposes the join tab's search text and language so other code can read them; both read
        /// through subWndJoin, so the window must already be initialised.
        /// </summary>
        public string SubGuildJoinInputName
        {
            get { return subWndJoin.InputSearchName; }
        }

        public string SubGuildJoinInputLang
        {
            get { return subWndJoin.InputSearchLang; }
        }

        protected override void _onWndInitDone()
        {
            // Each sub window is created only when its child component exists on the window
            // object.
            if (null != wnd.subMonoCreate) subWndCreate = new GUIWndSubGuildCreate(wnd.subMonoCreate);
            if (null != wnd.subMonoJoin) subWndJoin = new GUIWndSubGuildJoin(wnd.subMonoJoin);
            if (null != wnd.subMonoApp) subWndApp = new GUIWndSubGuildApplication(wnd.subMonoApp);
            if (null != wnd.subMonoInv) subWndInv = new GUIWndSubGuildInvitation(wnd.subMonoInv);

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            // Unity raises onValueChanged both when a toggle is switched on and when it is
            // switched off; the handlers act only on true.
            wnd.togCreateGuild.onValueChanged.AddListener(OnClickCreateGuild);
            wnd.togJoinGuild.onValueChanged.AddListener(OnClickJoinGuild);
            wnd.togApplication.onValueChanged.AddListener(OnClickAppliction);
            wnd.togInvitation.onValueChanged.AddListener(OnClickInvitation);
        }

        protected override void _onShowWnd()
        {
            // Setting isOn to the value it already has raises no onValueChanged event, so an
            // already selected toggle has its handler called directly; otherwise switching it on
            // fires the handler. Either way OnClickTog runs once for the chosen tab.
            switch (type)
            {
                    case NoneGuildTogType.CreateGuild:
                            if (wnd.togCreateGuild.isOn)
                            {
                                OnClickCreateGuild(true);
                            }
                            else
                            {
                                wnd.togCreateGuild.isOn = true;
                            }
                            break;
                    case NoneGuildTogType.JoinGuild:
                            if (wnd.togJoinGuild.isOn)
                            {
                                OnClickJoinGuild(true);
                            }
                            else
                            {
                                wnd.togJoinGuild.isOn = true;
                            }
                            break;
                    case NoneGuildTogType.Application:
                            if (wnd.togApplication.isOn)
                            {
                                OnClickAppliction(true);
                            }
                            else
                            {
                                wnd.togApplication.isOn = true;
                            }
                            break;
                    case NoneGuildTogType.Invitation:
                            if (wnd.togInvitation.isOn)
                            {
                                OnClickInvitation(true);
                            }
                            else
                            {
                                wnd.togInvitation.isOn = true;
                            }
                            break;
            }
            
            // Both lists are requested on every show, after the tab has been set up.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_004_GuildMemberApplyList();
            Singleton<GuildMgr>.instance.Send_GCWriter_010_006_GuildMemberInvitationList();
            
            // Unregistered again in _onHideWnd, so entering a guild closes this window only while
            // it is showing.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_ENTER, _onEnterGuild);

            // The red dot on the invitation tab is set from the invitation count GuildMgr holds at
            // the moment the window is shown.
            RefreshInviteRed();
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_ENTER, _onEnterGuild);
        }

        protected override void _onReset()
        {
            if (subWndCreate != null)
            {
                subWndCreate.resetWnd();
            }

            if (subWndJoin != null)
            {
                subWndJoin.resetWnd();
            }

            if (subWndApp != null)
            {
                subWndApp.resetWnd();
            }

            if (subWndInv != null)
            {
                subWndInv.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (subWndCreate != null)
            {
                subWndCreate.discard();
            }

            if (subWndJoin != null)
            {
                subWndJoin.discard();
            }

            if (subWndApp != null)
            {
                subWndApp.discard();
            }

            if (subWndInv != null)
            {
                subWndInv.discard();
            }

            // Cleared after discarding so no reference to a discarded sub window remains.
            subWndCreate = null;
            subWndJoin = null;
            subWndApp = null;
            subWndInv = null;
        }
        #endregion

        #region Btn事件

        /// <summary>
        ///     创建公会
        /// </summary>
        private void OnClickCreateGuild(bool _value)
        {
            if (_value)
            {
                OnClickTog(NoneGuildTogType.CreateGuild);
            }
        }

        /// <summary>
        ///     加入公会
        /// </summary>
        private void OnClickJoinGuild(bool _value)
        {
            if (_value)
            {
                OnClickTog(NoneGuildTogType.JoinGuild);
            }
        }

        /// <summary>
        ///     加入请求
        /// </summary>
        private void OnClickAppliction(bool _value)
        {
            if (_value)
            {
                OnClickTog(NoneGuildTogType.Application);
            }
        }

        /// <summary>
        ///     公会邀请
        /// </summary>
        private void OnClickInvitation(bool _value)
        {
            if (_value)
            {
                OnClickTog(NoneGuildTogType.Invitation);
            }
        }

        /// <summary>
        ///     注销
        /// </summary>
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        #endregion

        #region Btn逻辑

        /// <summary>
        /// Stores the tab before showing, because _onShowWnd reads type to choose which toggle to
        /// select.
        /// </summary>
        public void OpenGuildNoneBehaviorWnd(NoneGuildTogType _type)
        {
            type = _type;
            showWnd();
        }

        private void OnClickTog(NoneGuildTogType _type)
        {
            // All four sub windows are hidden first, so only the one opened below remains visible.
            subWndCreate.hideWnd();
            subWndJoin.hideWnd();
            subWndApp.hideWnd();
            subWndInv.hideWnd();
            switch (_type)
            {
                case NoneGuildTogType.CreateGuild:
                    // Builds the default flag string from entry 0 of the frame, color and icon
                    // tables as main:sub pairs joined by semicolons; for example frame 1/2, color
                    // 3/4 and icon 5/6 give "1:2;3:4;5:6".
                    string defaultFlag = string.Empty;
                    defaultFlag += RefData.GeneralTable.Instance.GuildFlagFrame(0).Value.MainId + ":" +
                           RefData.GeneralTable.Instance.GuildFlagFrame(0).Value.SubId + ";";
                    defaultFlag += RefData.GeneralTable.Instance.GuildFlagColor(0).Value.MainId + ":" +
                           RefData.GeneralTable.Instance.GuildFlagColor(0).Value.SubId + ";";
                    defaultFlag += RefData.GeneralTable.Instance.GuildFlagIcon(0).Value.MainId + ":" +
                           RefData.GeneralTable.Instance.GuildFlagIcon(0).Value.SubId;
                    // The default guild language is looked up by the numeric value of the current
                    // setting language.
                    RefData.GuildLanguageIndex _lan =
                        RefData.GuildLanguageIndexTable.GuildLanguageIndexsByKey((int) Singleton<SettingMgr>.instance
                            .Language);
                    subWndCreate.RefreshWnd(defaultFlag,_lan.GuildLanguage);
                    break;
                case NoneGuildTogType.JoinGuild:

                    subWndJoin.OpenWnd();
                    break;
                case NoneGuildTogType.Application:
                    subWndApp.showWnd();
                    break;
                case NoneGuildTogType.Invitation:
                    subWndInv.showWnd();
                    break;
            }
        }

        private void _onEnterGuild(object _objs)
        {
            hideWnd();
        }

        private void RefreshInviteRed()
        {
            // The dot is visible only while at least one invitation is held.
            ALUGUICommon.setGameObjEnable(wnd.goInvitationRed, Singleton<GuildMgr>.instance.guildInvitList.Count > 0);
        }



        #endregion
    }
}

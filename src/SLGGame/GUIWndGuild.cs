/*
 * Main guild window with four tabs, each a toggle that shows one sub-window: guild info, members,
 * join applications or occupied cities. There is also a separate view-info sub-window, which is
 * closed on hide. Sub-windows are built at init only for the parts the UI provides. OnClickTog
 * hides all four tab sub-windows before showing the chosen one, so only one is visible at a time.
 * While the window is shown it listens for guild messages that update red-dot markers, react to
 * job changes or close the window when the player leaves the guild, and it stops listening on
 * hide. The window also counts red dots for guild entry points shown elsewhere.
 */
using GarvaFen;
using XLua;

namespace SLGGame
{
    public partial class GUIWndGuild : SLGBasicUIWnd<GUIWndGuild,GUIMonoGuild>
    {
        public GUIWndGuild():base(EALUIWndLayer.NORMAL)
        {
            
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoGuild.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGuild.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndSubGuildInfo WndSubGuildInfo
        {
            get { return wndSubGuildInfo; }
        }

        public GUIWndSubGuildViewInfo WndSubViewInfo
        {
            get { return wndSubViewInfo; }
        }

        public UnityEngine.GameObject goUpgradeOrGiveUp
        {
            get { return wndSubGuildCity.wnd.goOperation; }
        }

        public UnityEngine.GameObject goGiveUp
        {
            get { return wndSubGuildCity.wnd.btnGiveUp; }
        }

        public UnityEngine.GameObject goCancelGiveUp
        {
            get { return wndSubGuildCity.wnd.btnCancelGiveUp; }
        }

        public GUIWndSubGuildCity WndSubGuildCity
        {
            get { return wndSubGuildCity; }
        }


        /// <summary>
        /// Each sub-window exists only if its part of the UI is present. OnClickTog, _onHideWnd and
        /// the getters use them without null checks, so those parts are required in practice.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoGuildInfo)
            {
                wndSubGuildInfo = new GUIWndSubGuildInfo(wnd.monoGuildInfo);
            }

            if (null != wnd.monoGuildMember)
            {
                wndSubGuildMember = new GUIWndSubGuildMember(wnd.monoGuildMember);
            }

            if (null != wnd.monoApplyMember)
            {
                wndSubApplyMember = new GUIWndSubApplyGuildMember(wnd.monoApplyMember);
            }

            if (null != wnd.monoViewInfo)
            {
                wndSubViewInfo = new GUIWndSubGuildViewInfo(wnd.monoViewInfo);
            }

            if (null != wnd.monoGuildCity)
            {
                wndSubGuildCity = new GUIWndSubGuildCity(wnd.monoGuildCity);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            wnd.togInfo.onValueChanged.AddListener(OnClickGuildInfo);
            wnd.togMember.onValueChanged.AddListener(OnClickGuildMember);
            wnd.togCity.onValueChanged.AddListener(OnClickOccupyCity);
            wnd.togApply.onValueChanged.AddListener(OnClickGuildInvite);

            // Starts hidden so that the tab logic in _onShowWnd decides what appears.
            if (wndSubGuildInfo != null)
            {
                wndSubGuildInfo.hideWnd();
            }
        }

        protected override void _onShowWnd()
        {
            //默认打开第一个bto页
            if (!initView)
            {
                // Setting a Unity Toggle that is already on to true does not fire onValueChanged.
                // In that case the tab is switched by hand, so the info tab always shows.
                if (!wnd.togInfo.isOn)
                {
                    wnd.togInfo.isOn = true;
                }
                else
                {
                    OnClickTog(GuildTogType.GuildInfo);
                }

                // Cleared again in _onHideWnd, so each plain showWnd after a hide goes back to the
                // info tab. OpenWndWithLast sets this flag first to skip that step.
                initView = true;
            }

            // Runs before the message handlers are registered, so the red dots are correct right
            // away and not only after the next update message.
            RefreshWnd();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, _onUpdateApplyListInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_JOB_CHANGE, _onUpdateJobChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_ADD_NEW_CITY, _onUpdateNewCity);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_EXIT, _onExitGuild);
        }

        /// <summary>
        /// The handlers registered in _onShowWnd are removed here, one for one; any handler added
        /// there needs a matching removal here.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (wndSubViewInfo.isShow)
            {
                wndSubViewInfo.hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, _onUpdateApplyListInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_JOB_CHANGE, _onUpdateJobChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_ADD_NEW_CITY, _onUpdateNewCity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_EXIT, _onExitGuild);
            
            //bug hide之前隐藏监管视图
            if (wndSubGuildCity != null)
            {
                wndSubGuildCity.hideWnd();
            }

            // Makes the next normal show go back to the default tab.
            initView = false;
        }

        protected override void _onReset()
        {
            if (wndSubGuildInfo != null)
            {
                wndSubGuildInfo.resetWnd();
            }

            if (wndSubGuildMember != null)
            {
                wndSubGuildMember.resetWnd();
            }

            if (wndSubApplyMember != null)
            {
                wndSubApplyMember.resetWnd();
            }

            if (wndSubGuildCity != null)
            {
                wndSubGuildCity.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (wndSubGuildInfo != null)
            {
                wndSubGuildInfo.discard();
            }

            if (wndSubGuildMember != null)
            {
                wndSubGuildMember.discard();
            }

            if (wndSubApplyMember != null)
            {
                wndSubApplyMember.discard();
            }

            if (wndSubGuildCity != null)
            {
                wndSubGuildCity.discard();
            }

            if (wndSubViewInfo != null)
            {
                wndSubViewInfo.discard();
            }
        }

        private void OnClickGuildInfo(bool _value)
        {
            if (_value)
            {
                OnClickTog(GuildTogType.GuildInfo);
            }
        }

        private void OnClickGuildMember(bool _value)
        {
            if (_value)
            {
                OnClickTog(GuildTogType.GuildMember);
            }
        }

        private void OnClickOccupyCity(bool _value)
        {
            if (_value)
            {
                OnClickTog(GuildTogType.GuildCity);
            }
        }

        private void OnClickGuildInvite(bool _value)
        {
            if (_value)
            {
                OnClickTog(GuildTogType.GuildApply);
            }
        }

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Each toggle handler calls this only when its toggle turns on, so turning the old tab off
        /// does nothing. The city tab opens through its own OpenWnd, not showWnd.
        /// </summary>
        private void OnClickTog(GuildTogType _type)
        {
            wndSubGuildInfo.hideWnd();
            wndSubGuildMember.hideWnd();
            wndSubApplyMember.hideWnd();
            wndSubGuildCity.hideWnd();
            switch (_type)
            {
                case GuildTogType.GuildInfo:
                    wndSubGuildInfo.showWnd();
                    break;

                case GuildTogType.GuildMember:
                    wndSubGuildMember.showWnd();
                    break;

                case GuildTogType.GuildCity:
                    wndSubGuildCity.OpenWnd();
                    break;

                case GuildTogType.GuildApply:
                    wndSubApplyMember.showWnd();
                    break;
            }
        }

        public void OpenGuildWnd(GuildTogType _type)//帮会的
        {
            // The type is stored before showWnd, so it is already set while the show callbacks
            // run.
            this.type = _type;
            this.showWnd();
        }

        //单纯打开帮会界面
        public void OpenWndWithLast()
        {
            // Set before showWnd so _onShowWnd skips the default-tab reset and keeps whichever tab
            // toggle was last on.
            initView = true;
            showWnd();
        }

        public void RefreshWnd()
        {
            // The applications tab is shown only to the president or vice president.
            ALUGUICommon.setGameObjEnable(wnd.togApply.gameObject, (Singleton<GuildMgr>.instance.IsPresident() || Singleton<GuildMgr>.instance.memberInfo.guildJob == GuildJob.VicePresident));

            // The red-dot handlers ignore their argument, so they are called directly with null to
            // sync the markers with the current GuildMgr state.
            _onUpdateApplyListInfo(null);
            _onUpdateNewCity(null);
        }



        private void _onExitGuild(object _objs)
        {
            // Hides the shared instance of the guild window when the player leaves the guild.
            SLGBasicUIWnd<GUIWndGuild,GUIMonoGuild>.instance.hideWnd();
        }

        private void _onUpdateGuildHelpRed(object _objs)
        {
            // The guild info red dot shows when others have asked for help or the guild pub can be
            // refreshed.
            ALUGUICommon.setGameObjEnable(wnd.goRedIconGuildInfo, (Singleton<GuildMgr>.instance.guildHelpOtherAcce.Count > 0 || Singleton<GuildPubMgr>.instance.IsCanRefresh() ));
        }

        private void _onUpdateApplyListInfo(object _objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goRedIconGuildApply, (Singleton<GuildMgr>.instance.guildApplyMemberList.Count > 0));
        }

        private void _onUpdateNewCity(object _obj)
        {
            ALUGUICommon.setGameObjEnable(wnd.goRedIconNewCity, (Singleton<GuildMgr>.instance.occupyNewCityList.Count > 0));
        }

        private void _onUpdateJobChange(object _objs)
        {
            // The message payload must be a SlgMsgUpdateMemberList; any other type throws here.
            SlgMsgUpdateMemberList _info = (SlgMsgUpdateMemberList)_objs;
            bool _isJobChange = _info.isJobChange;
            bool _isMySelf = _info.isMySelf;
            bool _isPrePresident = _info.isPrePresident;

            // Only a change to the player's own job acts here. A player who just became president
            // or vice president has the window closed, since the visible tabs depend on the job. A
            // player who was president and no longer holds either post has the window closed and
            // reopened. Because hiding clears initView, the reopen lands on the info tab, and
            // RefreshWnd hides the applications tab.
            if (_isJobChange)
            {
                if (_isMySelf)
                {
                    //我的职位变化
                    if (Singleton<GuildMgr>.instance.IsPresidentAndVice() && !_isPrePresident)//刚刚从成员变为团长副团长
                    {
                        hideWnd();
                    }
                    else if (!Singleton<GuildMgr>.instance.IsPresidentAndVice())//刚刚还是团长，但转让职位了
                    {
                        if (_isPrePresident)
                        {
                            hideWnd();
                            OpenGuildWnd(GuildTogType.GuildInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each condition adds at most one, so the result counts sources, not items. Example: an
        /// officer with pending applications, no donation today and two help requests gets 3. A
        /// player outside a guild counts only pending invitations.
        /// </summary>
        public int GetGuildRedCount()
        {
            int redCount = 0;
            if (Singleton<GuildMgr>.instance.IsPresidentAndVice())
            {
                //添加红点处理
                if (Singleton<GuildMgr>.instance.guildApplyMemberList.Count > 0)
                {
                    ++redCount;
                }
            }
            if (Singleton<GuildMgr>.instance.IsGuildMember())
            {
                // A daily donate value of 0 counts as a donation not yet made.
                int donate = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
                    if (donate == 0)
                    {
                        ++redCount;
                    }

                if (Singleton<GuildPubMgr>.instance.IsCanRefresh())
                {
                    ++redCount;
                }

                if (Singleton<GuildMgr>.instance.guildHelpOtherAcce.Count > 0)
                {
                    ++redCount;
                }

                if (Singleton<GuildMgr>.instance.IsHaveDailyGoalReward())
                {
                    ++redCount;
                }

                if (Singleton<GuildMgr>.instance.guildGiftReachNum > 0)
                {
                    ++redCount;
                }

                if (Singleton<GuildMgr>.instance.guildGiftNormalReachNum > 0)
                {
                    ++redCount;
                }

                if (Singleton<GuildMgr>.instance.occupyNewCityList.Count > 0)
                {
                    ++redCount;
                }

            }
            else //申请帮会的未加入帮会红点
            {
                if (Singleton<GuildMgr>.instance.guildInvitList.Count > 0)
                {
                    ++redCount;
                }
            }
            return redCount;
        }

        /// <summary>
        /// Counts the same per-member sources as GetGuildRedCount, except applications and new
        /// cities, with no check that the player is a member.
        /// </summary>
        public int GetGuildInfoRedCount()
        {
            int redCount = 0;
            int donate = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
            if (donate == 0)
            {
                ++redCount;
            }

            if (Singleton<GuildPubMgr>.instance.IsCanRefresh())
            {
                ++redCount;
            }

            if (Singleton<GuildMgr>.instance.guildHelpOtherAcce.Count > 0)
            {
                ++redCount;
            }

            if (Singleton<GuildMgr>.instance.IsHaveDailyGoalReward())
            {
                ++redCount;
            }

            if (Singleton<GuildMgr>.instance.guildGiftReachNum > 0)
            {
                ++redCount;
            }

            if (Singleton<GuildMgr>.instance.guildGiftNormalReachNum > 0)
            {
                ++redCount;
            }

            return redCount;
        }

    }
}

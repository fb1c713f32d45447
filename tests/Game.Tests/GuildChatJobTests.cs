using System.Linq;
using System.Reflection;
using SLG.Guild;
using SLGGame;
using StandInServers;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The guild and chat jobs: create a guild, find and join one, its members, help and flag, leaving it; chat
    /// received and sent, a player blocked, a line translated. The account is shared: each test first brings the
    /// lord in or out of a guild through the game's own windows.
    /// </summary>
    [Collection("GameStart")]
    public class GuildChatJobTests
    {
        private readonly GameStart _m_start;

        public GuildChatJobTests(GameStart _start) { _m_start = _start; }

        private static GuildMgr _guilds { get { return Singleton<GuildMgr>.instance; } }

        // The main window's guild button opens the guild-less window; its create tab refuses a guild with no
        // name, then takes a typed name and code (each checked by 7/2) and sends 10/1: the lord enters his
        // new guild (100/16, 10/15, 10/10) as its president; he leaves it again.
        [Fact]
        public void CreateAGuild()
        {
            _leaveGuild();
            GUIMonoSubGuildCreate create = _openGuildless(true).subMonoCreate;
            _type(create.btnGuildName, "");
            int asked = _m_start.sent("GC2GS_010_001_GuildCreate").Count;
            GameStart.press(create.btnCreate);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("GuildNameIsNull"), GUIWndTipMessage.instance.wnd.txtContent.text);
            _m_start.ticks(10);
            Assert.Equal(asked, _m_start.sent("GC2GS_010_001_GuildCreate").Count);

            _create(create);
            Assert.Equal("Tester Guild", _guilds.guildInfo.guildName);
            Assert.Equal("TST", Singleton<CharacterMgr>.instance.GuildCode);
            Assert.False(GUIWndGuildNoneBehavior.instance.isShow);
            _leaveGuild();
        }

        // In his guild the lord sees its members (10/10: himself, the president), changes its flag from the
        // manage window (10/19, confirmed as president) and leaves it (10/14 names him; 100/16 clears the id).
        [Fact]
        public void GuildMembersFlagAndLeave()
        {
            _ownGuild();
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow);
            int asked = _m_start.sent("GC2GS_010_010_GuildMemberInfoList").Count;
            GUIWndGuild.instance.wnd.togMember.isOn = true;
            _m_start.tickUntil(() => _m_start.sent("GC2GS_010_010_GuildMemberInfoList").Count > asked);
            _m_start.ticks(10);
            Assert.Equal(GuildJob.President, _guilds.GetMerberInfo(Singleton<CharacterMgr>.instance.PlayerId).guildJob);

            GUIWndGuild.instance.wnd.togInfo.isOn = true;
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            GameStart.press(GUIWndGuildManage.instance.wnd.btnChangeFlag);
            _m_start.tickUntil(() => GUIWndGuildFlag.instance.isShow);
            GameStart.press(GUIWndGuildFlag.instance.wnd.btnSure);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _guilds.guildInfo.flagInfo == "0:0;0:0;1:1");
            GameStart.press(GUIWndGuildManage.instance.wnd.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);

            _leaveGuild();
            Assert.Equal(0, Singleton<CharacterMgr>.instance.GuildId);
            Assert.Empty(_guilds.memberList);
        }

        // The join tab lists the other player's guilds (10/2), a search only the one whose name holds it: one takes
        // applications (10/3 marks it applied), the other is free to enter (10/8: the lord is its member).
        [Fact]
        public void FindAndJoinAGuild()
        {
            _leaveGuild();
            GUIMonoSubGuildJoin join = _openGuildless(false).subMonoJoin;
            _m_start.tickUntil(() => _guilds.guildJoinList.Count == 2);
            join.inputName.text = "Iron";
            GameStart.press(join.btnSearch);
            _m_start.tickUntil(() => _guilds.guildJoinList.Count == 1);
            Assert.Equal(StandInSocial.APPLY_GUILD_NAME, _guilds.guildJoinList[0].guildName);
            join.inputName.text = "";
            GameStart.press(GUIWndGuildNoneBehavior.instance.wnd.btnClose);
            _joinGuild();
            Assert.Equal(StandInSocial.FREE_GUILD_NAME, _guilds.guildInfo.guildName);
            Assert.Equal(GuildJob.Member, _guilds.memberInfo.guildJob);
            Assert.Equal(2, _guilds.memberList.Count);
            _leaveGuild();
        }

        // In the other player's guild, the guild window's help button lists his requests (10/33); a row's help (10/34)
        // takes that one off and counts it, helping all (10/35) clears the rest and counts them.
        [Fact]
        public void GuildHelp()
        {
            if (_guilds.guildInfo.guildName != StandInSocial.FREE_GUILD_NAME)
            {
                _leaveGuild();
                _joinGuild();
            }
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow && _guilds.guildHelpOtherAcce.Count == StandInSocial.HELP_REQUESTS);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnAccelerateCoo);
            _m_start.tickUntil(() => GUIWndGuildHelp.instance.isShow);
            GameStart.press(GUIWndGuildHelp.instance.wnd.goOtherListParent.GetComponentsInChildren<GUIMonoSubGuildHelpOtherAccItem>()[0].btnAcce);
            _m_start.tickUntil(() => _guilds.guildHelpTimes == 1);
            Assert.Single(_guilds.guildHelpOtherAcce);
            GameStart.press(GUIWndGuildHelp.instance.wnd.btnAllAccelerated);
            _m_start.tickUntil(() => _guilds.guildHelpOtherAcce.Count == 0);
            Assert.Equal(StandInSocial.HELP_REQUESTS, _guilds.guildHelpTimes);
            Assert.True(GUIWndGuildHelp.instance.wnd.goNoHelpTips.activeSelf);
            GameStart.press(GUIWndGuildHelp.instance.wnd.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _leaveGuild();
        }

        // The application tab lists the guild the lord applied to (10/4, asked at each opening). Cancelled from that guild's
        // info, opened from its row in the join tab (10/5 names it), it is one to apply to again, with no exception, and
        // the next opening lists no application.
        [Fact]
        public void ApplicationsListedAndCancelled()
        {
            _leaveGuild();
            GUIMonoGuildNoneBehavior none = _reopenGuildless();
            if (_joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnApply.activeSelf)
                GameStart.press(_joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnApply);
            _m_start.tickUntil(() => _joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnApplyed.activeSelf);
            GameStart.press(none.btnClose);
            none = _reopenGuildless();
            _tab(none.togApplication);
            Assert.Contains(StandInSocial.APPLY_GUILD_NAME, none.subMonoApp.monoApplyGrid.GetComponentsInChildren<GUIMonoGuildListItem>().Single().txtGuildName.text);

            GameStart.press(none.btnClose);
            none = _reopenGuildless();
            // a dealer's exception goes to the error output only
            System.IO.TextWriter stderr = System.Console.Error, errors = new System.IO.StringWriter();
            System.Console.SetError(errors);
            GameStart.press(_joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnLookInfo);
            _m_start.tickUntil(() => GUIWndGuildBaseInfo.instance.isShow);
            GameStart.press(GUIWndGuildBaseInfo.instance.wnd.btnCancelApp);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _guilds.guildApplyList.Count == 0 && _joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnApply.activeSelf);
            System.Console.SetError(stderr);
            Assert.DoesNotContain("Exception", errors.ToString());
            GameStart.press(GUIWndGuildBaseInfo.instance.wnd.btnClose);
            GameStart.press(none.btnClose);
            none = _reopenGuildless();
            Assert.Empty(_guilds.guildApplyList);
            GameStart.press(none.btnClose);
        }

        // The invitation of the guild that takes applications (10/6) is in the invitation tab: accepted (10/8), the lord
        // is its member; out again, refused (10/7), it goes, and the next opening lists none.
        [Fact]
        public void InvitationAcceptedAndRefused()
        {
            _leaveGuild();
            foreach (bool accept in new[] { true, false })
            {
                GUIMonoGuildNoneBehavior none = _reopenGuildless();
                _tab(none.togInvitation);
                GUIMonoGuildListItem row = none.subMonoInv.monoInviteGrid.GetComponentsInChildren<GUIMonoGuildListItem>().Single();
                Assert.Contains(StandInSocial.APPLY_GUILD_NAME, row.txtGuildName.text);
                GameStart.press(accept ? row.btnAccept : row.btnReject);
                _m_start.tickUntil(() => accept ? _guilds.guildInfo.guildName == StandInSocial.APPLY_GUILD_NAME : _guilds.guildInvitList.Count == 0);
                if (accept)
                    _leaveGuild();
                else
                    GameStart.press(none.btnClose);
            }
            GameStart.press(_reopenGuildless().btnClose);
            Assert.Empty(_guilds.guildInvitList);
        }

        // The lord's new guild has applicants (its apply tab, 10/11): one accepted (10/12) joins as a member (10/25), one
        // refused (10/13) goes, accept-all (10/30) takes the last. Reopened, the guild counts three members (10/15) and no
        // applicant. From a member's view, one is made an elite (10/22; the member list, 10/10, keeps it), then kicked out
        // (10/32); the other is handed the presidency (10/22 for him and the lord): the lord is a member, the guild counts two.
        [Fact]
        public void ApplicantsAndMemberJobs()
        {
            _leaveGuild();
            _create(_openGuildless(true).subMonoCreate);
            _openGuild();
            _tab(GUIWndGuild.instance.wnd.togApply);
            GUIMonoSubApplyGuildMember apply = GUIWndGuild.instance.wnd.monoApplyMember;
            _m_start.tickUntil(() => _guilds.guildApplyMemberList.Count == StandInSocial.APPLICANTS);
            _m_start.ticks(5);
            GUIMonoGuildMemberItem[] rows = apply.monoMemberApplyGrid.GetComponentsInChildren<GUIMonoGuildMemberItem>();
            GameStart.press(rows[0].btnAccept);
            _m_start.tickUntil(() => _guilds.memberList.Count == 2 && _guilds.guildApplyMemberList.Count == 2);
            GameStart.press(rows[1].btnReject);
            _m_start.tickUntil(() => _guilds.guildApplyMemberList.Count == 1);
            GameStart.press(apply.btnAcceptAll);
            _m_start.tickUntil(() => _guilds.memberList.Count == 3 && _guilds.guildApplyMemberList.Count == 0);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _openGuild();
            _tab(GUIWndGuild.instance.wnd.togApply);
            _m_start.ticks(10);
            Assert.Empty(_guilds.guildApplyMemberList);
            Assert.Equal(3, _guilds.guildInfo.guildMember);

            long[] others = _guilds.memberList.Keys.Where(k => !_guilds.IsMyself(k)).ToArray();
            _setJob(others[0], GuildJob.Elite);
            _m_start.tickUntil(() => _guilds.memberList[others[0]].guildJob == GuildJob.Elite);
            GameStart.press(_viewMember(others[0]).btnKickoutGuild);
            Assert.Equal(GuildJob.Elite, _guilds.memberList[others[0]].guildJob);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => !_guilds.memberList.ContainsKey(others[0]));
            _setJob(others[1], GuildJob.President);
            _m_start.tickUntil(() => _guilds.memberList[others[1]].guildJob == GuildJob.President && _guilds.memberInfo.guildJob == GuildJob.Member);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _openGuild();
            Assert.Equal(others[1], _guilds.guildInfo.presidentUid);
            Assert.Equal(2, _guilds.guildInfo.guildMember);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // The president's edits from the manage window: the apply mode (10/16), the name (typed, confirmed: 10/17; 100/16,
        // the lord's guild name follows) and, from the info tab, the internal notice (10/21) are kept: the next opening
        // of the guild window (10/15) shows them.
        [Fact]
        public void GuildEditsAreKept()
        {
            _ownGuild();
            _openGuild();
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            GUIMonoGuildManage manage = GUIWndGuildManage.instance.wnd;
            manage.tgMode.isOn = !manage.tgMode.isOn;
            GuildApplyMode mode = manage.tgMode.isOn ? GuildApplyMode.Free : GuildApplyMode.Apply;
            _type(manage.btnChangeName, "Renamed Guild", true);
            _m_start.tickUntil(() => Singleton<CharacterMgr>.instance.GuildName == "Renamed Guild" && _guilds.guildInfo.applyMode == mode);
            GameStart.press(manage.btnClose);
            GUIMonoSubGuildInfo info = GUIWndGuild.instance.wnd.monoGuildInfo;
            GameStart.press(info.btnEdit);
            info.inputAnnounce.text = "Hold the ford";
            GameStart.press(info.btnEditOk);
            _m_start.tickUntil(() => _guilds.guildInfo.guildInternalAnnouce == "Hold the ford");
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);

            _openGuild();
            Assert.Equal("Renamed Guild", _guilds.guildInfo.guildName);
            Assert.Equal(mode, _guilds.guildInfo.applyMode);
            Assert.Equal("Hold the ford", _guilds.guildInfo.guildInternalAnnouce);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // In a guild, the upgrade window of a running upgrade (the gold mine's) asks the guild for help (10/38): the
        // request is the lord's (10/36), the guild window's list (10/33) still holds it, and it goes when the upgrade
        // ends (here cancelled, 3/5: 10/37).
        [Fact]
        public void HelpRequestUntilTheUpgradeEnds()
        {
            _ownGuild();
            BaseBuildingModel mine = CityBuildModel.instance.GetSameTypeBuilding(StandInCity.GOLD_MINE_REF_ID)[0];
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(mine, null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.updateBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.upgradeBtn);
            GUIMonoBuildingUpLevel.BuildingUpgradeFunction running = GUIWndBuildingUpLevel.instance.wnd.upgradeFunction;
            _m_start.tickUntil(() => mine.IsUpgrade && running.helpBtn.activeSelf);
            GameStart.press(running.helpBtn);
            _m_start.tickUntil(() => _guilds.guildHelpMyAcce.ContainsKey(mine.BuildingUid));
            _openGuild();
            Assert.True(_guilds.guildHelpMyAcce.ContainsKey(mine.BuildingUid));
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            GameStart.press(running.cancleBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _guilds.guildHelpMyAcce.Count == 0);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.closeBtn);
        }

        // A member's view (the president of the guild joined): its mail button opens the letter window, whose send (11/2)
        // puts the lord's letter among his mails (100/17).
        [Fact]
        public void MemberMail()
        {
            if (_guilds.guildInfo.guildName != StandInSocial.FREE_GUILD_NAME)
            {
                _leaveGuild();
                _joinGuild();
            }
            _openGuild();
            GameStart.press(_viewMember(StandInSocial.OTHER_PLAYER_UID).btnSendMail);
            _m_start.tickUntil(() => GUIWndEditMail.instance.isShow);
            GUIWndEditMail.instance.wnd.txtTitle.text = "Muster";
            GUIWndEditMail.instance.wnd.inputContent.text = "At dawn";
            GameStart.press(GUIWndEditMail.instance.wnd.btnSend);
            _m_start.tickUntil(() => MailMgr.instance.mailInfoDic.Values.Any(m => m.title == "Muster" && m.mailMainType == MailMainType.Letter
                && m.senderId == Singleton<CharacterMgr>.instance.PlayerId));
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // Chat: the other player's line came with the chat cache (18/6); the guild's recruit message, sent from the
        // manage window (18/1), comes back as a line of the lord (18/2).
        [Fact]
        public void ChatReceiveAndSend()
        {
            Assert.Contains(_chats(), c => c.content == StandInSocial.CHAT_LINE && c.senderId == StandInSocial.OTHER_PLAYER_UID);
            _ownGuild();
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            GameStart.press(GUIWndGuildManage.instance.wnd.btnRecruit);
            _m_start.tickUntil(() => GUIWndGuildRecruit.instance.isShow);
            GameStart.press(GUIWndGuildRecruit.instance.wnd.btnSure);
            _m_start.tickUntil(() => _chats().Exists(c => c.isSelf() && c.clickType == ChatClickType.GuildRecruit));
            Assert.Equal(ChatChannel.World, _chats().Find(c => c.isSelf()).chatChannel);
            GameStart.press(GUIWndGuildManage.instance.wnd.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _leaveGuild();
        }

        // A chat line's sender opens in the player view (as the line's icon opens it); its block button blocks him
        // (18/4), pressed again it unblocks him (18/5).
        [Fact]
        public void ChatBlacklist()
        {
            ChatInfo line = _chats().Find(c => c.senderId == StandInSocial.OTHER_PLAYER_UID);
            foreach (bool blocked in new[] { true, false })
            {
                GUIWndPlayerInfoView.instance.showWnd(null);
                GUIWndPlayerInfoView.instance.InitInfo(line.playerInfo);
                GameStart.press(GUIWndPlayerInfoView.instance.wnd.btnBlock);
                _m_start.tickUntil(() => Singleton<ChatMgr>.instance.IsBlockPlayer(line.senderId) == blocked);
                Assert.False(GUIWndPlayerInfoView.instance.isShow);
            }
        }

        // The other player's line in a chat bubble (a cell of the chat list, which is the prefab's: a blank cell
        // here, with the blank parts a window's view gets): its translate button calls the outside translation
        // service, which is not reached from here; the bubble keeps the line's text.
        [Fact]
        public void ChatTranslate()
        {
            ChatInfo line = _chats().Find(c => c.senderId == StandInSocial.OTHER_PLAYER_UID);
            GUIMonoChatInfoItem cell = new UnityEngine.GameObject("Cell 0", typeof(UnityEngine.RectTransform)).AddComponent<GUIMonoChatInfoItem>();
            typeof(GarvaFen._ATALBasicUIWnd<GUIMonoChatInfoItem>).GetMethod("_fillBlankParts", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { cell, cell.transform, 3, false });
            GUIWndChatInfoItem bubble = new GUIWndChatInfoItem(cell);
            bubble.showWnd();
            bubble.RefreshInfo(line, true);
            GameStart.press(cell.btnTranslate);
            _m_start.tickUntil(() => line.hasTranslated || _m_start.log.Exists(l => l.StartsWith("Init  for: https://translation.") && l.EndsWith("Fail!")), 30);
            Assert.Contains(StandInSocial.CHAT_LINE, cell.txtContent.text);
            bubble.discard();
        }

        private static System.Collections.Generic.List<ChatInfo> _chats()
        {
            return Singleton<ChatMgr>.instance.GetRecentChatInfoList();
        }

        /// <summary> the guild-less window's create (or join) tab, opened from the main window </summary>
        private GUIMonoGuildNoneBehavior _openGuildless(bool _create)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuildNone.instance.isShow);
            GameStart.press(_create ? GUIWndGuildNone.instance.wnd.btnCreateGuild : GUIWndGuildNone.instance.wnd.btnJoinGuild);
            _m_start.tickUntil(() => GUIWndGuildNoneBehavior.instance.isShow);
            return GUIWndGuildNoneBehavior.instance.wnd;
        }

        /// <summary> a guild of the lord's own, made as CreateAGuild makes it, if he is in none </summary>
        private void _ownGuild()
        {
            if (_guilds.IsPresident())
                return;
            _leaveGuild();
            _create(_openGuildless(true).subMonoCreate);
        }

        /// <summary> the create tab's name and code typed (7/2 each), create pressed (10/1): the lord presides his guild </summary>
        private void _create(GUIMonoSubGuildCreate _create)
        {
            _type(_create.btnGuildName, "Tester Guild");
            _type(_create.btnGuildCode, "TST");
            GameStart.press(_create.btnCreate);
            _m_start.tickUntil(() => _guilds.IsPresident() && _guilds.memberList.Count == 1);
        }

        /// <summary> the join tab's list (10/2): apply to the guild that takes applications (10/3), join the free one (10/8) </summary>
        private void _joinGuild()
        {
            GUIMonoGuildNoneBehavior none = _openGuildless(false);
            _m_start.tickUntil(() => _guilds.guildJoinList.Count == 2);
            _m_start.ticks(5);
            GUIMonoGuildListItem[] rows = none.subMonoJoin.monoJoinGrid.GetComponentsInChildren<GUIMonoGuildListItem>();
            GUIMonoGuildListItem apply = rows.First(r => r.txtGuildName.text.Contains(StandInSocial.APPLY_GUILD_NAME));
            if (apply.btnApply.activeSelf)
                GameStart.press(apply.btnApply);
            _m_start.tickUntil(() => apply.btnApplyed.activeSelf);
            GameStart.press(rows.First(r => r.txtGuildName.text.Contains(StandInSocial.FREE_GUILD_NAME)).btnJoin);
            _m_start.tickUntil(() => _guilds.IsGuildMember() && _guilds.memberList.Count == 2);
        }

        /// <summary> a name typed in the text input that _button opens (its first letter typed first: "" is erased), checked and
        /// confirmed (_confirm: in the confirm window too) </summary>
        private void _type(UnityEngine.GameObject _button, string _text, bool _confirm = false)
        {
            GameStart.press(_button);
            _m_start.tickUntil(() => GUIWndGeneralTextInput.instance.isShow);
            GUIMonoGeneralTextInput wnd = GUIWndGeneralTextInput.instance.wnd;
            wnd.inputName.text = "T";
            wnd.inputName.text = _text;
            wnd.inputName.onEndEdit.Invoke(_text);
            _m_start.tickUntil(() => _text == "" ? wnd.goIllegal.activeSelf : wnd.goLegal.activeSelf);
            GameStart.press(wnd.btnSure);
            if (_confirm)
            {
                _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
                GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            }
            _m_start.tickUntil(() => !GUIWndGeneralTextInput.instance.isShow);
        }

        /// <summary> out of the lord's guild, if he is in one: the guild window's manage window, leave, confirm </summary>
        private void _leaveGuild()
        {
            if (!_guilds.IsGuildMember())
                return;
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            GameStart.press(GUIWndGuildManage.instance.wnd.btnGuildExit);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => !_guilds.IsGuildMember() && !GUIWndGuild.instance.isShow);
            GameStart.press(GUIWndGuildManage.instance.wnd.btnClose);
        }

        /// <summary> a tap on a tab (the blank view's tabs have no group that turns the others off) </summary>
        private static void _tab(Toggle _tab)
        {
            _tab.isOn = false;
            _tab.isOn = true;
        }

        /// <summary> the number of the answers _res the game logged </summary>
        private int _answered(string _res)
        {
            lock (_m_start.log)
                return _m_start.log.Count(l => l.Contains("S -> C: " + _res + " "));
        }

        /// <summary> the guild-less window's join tab, once its lists (10/2; applications 10/4, invitations 10/6) are answered </summary>
        private GUIMonoGuildNoneBehavior _reopenGuildless()
        {
            int answered = _answered("GC2GS_010_006_GuildMemberInviteListRes");
            GUIMonoGuildNoneBehavior none = _openGuildless(false);
            _m_start.tickUntil(() => _answered("GC2GS_010_006_GuildMemberInviteListRes") > answered && _guilds.guildJoinList.Count == 2);
            _m_start.ticks(5);
            return none;
        }

        /// <summary> the join tab's row of the guild _name </summary>
        private static GUIMonoGuildListItem _joinRow(GUIMonoGuildNoneBehavior _none, string _name)
        {
            return _none.subMonoJoin.monoJoinGrid.GetComponentsInChildren<GUIMonoGuildListItem>().First(r => r.txtGuildName.text.Contains(_name));
        }

        /// <summary> the guild window, opened from the main window, once its guild (10/15) is answered </summary>
        private void _openGuild()
        {
            int answered = _answered("GC2GS_010_015_GuildInfoRes");
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow && _answered("GC2GS_010_015_GuildInfoRes") > answered);
        }

        /// <summary> the member tab (10/10)'s row of the member _uid tapped: his view </summary>
        private GUIMonoSubGuildViewInfo _viewMember(long _uid)
        {
            int answered = _answered("GC2GS_010_010_GuildMemberInfoListRes");
            _tab(GUIWndGuild.instance.wnd.togMember);
            _m_start.tickUntil(() => _answered("GC2GS_010_010_GuildMemberInfoListRes") > answered);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildMember.monoMemberGrid.GetComponentsInChildren<GUIMonoGuildMemberItem>()
                .First(r => r.txtName.text == _guilds.memberList[_uid].name).btnLookOver);
            return GUIWndGuild.instance.wnd.monoViewInfo;
        }

        /// <summary> the member _uid's job set to _job from his view's job window, confirmed (10/22) </summary>
        private void _setJob(long _uid, GuildJob _job)
        {
            GameStart.press(_viewMember(_uid).btnJobChange);
            _m_start.tickUntil(() => GUIWndGuildJobSet.instance.isShow);
            GameStart.press(_job == GuildJob.Elite ? GUIWndGuildJobSet.instance.wnd.btnElite : GUIWndGuildJobSet.instance.wnd.btnPresident);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
        }
    }
}

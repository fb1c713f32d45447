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

        // The main window's guild button opens the guild-less window, each of its four tabs showing its own page; its create tab refuses a guild with no
        // name, then takes a typed name and code (each checked by 7/2) and sends 10/1: the lord enters his
        // new guild (100/16, 10/15, 10/10) as its president, the king's window (25/1) naming him with his guild and portrait;
        // he leaves it again.
        [Fact]
        public void CreateAGuild()
        {
            _leaveGuild();
            GUIMonoGuildNoneBehavior none = _openGuildless(true);
            // each tab tapped shows its own page only, the others off (one group), the create tab last
            var tabs = new (Toggle tab, UnityEngine.MonoBehaviour page)[] { (none.togJoinGuild, none.subMonoJoin),
                (none.togApplication, none.subMonoApp), (none.togInvitation, none.subMonoInv), (none.togCreateGuild, none.subMonoCreate) };
            foreach (var (tab, _) in tabs)
            {
                tab.isOn = true;
                Assert.Equal(tabs.Select(t => (t.tab == tab, t.tab == tab)), tabs.Select(t => (t.tab.isOn, t.page.gameObject.activeInHierarchy)));
            }
            GUIMonoSubGuildCreate create = none.subMonoCreate;
            Assert.True(create.monoFlag.gameObject.activeInHierarchy);
            _type(create.btnGuildName, "");
            int asked = _m_start.sent("GC2GS_010_001_GuildCreate").Count;
            GameStart.press(create.btnCreate);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("GuildNameIsNull"), GUIWndTipMessage.instance.wnd.txtContent.text);
            _m_start.ticks(10);
            Assert.Equal(asked, _m_start.sent("GC2GS_010_001_GuildCreate").Count);

            _create(create);
            Assert.Equal("Tester Guild", _guilds.guildInfo.guildName);
            Assert.Equal("TST", Singleton<CharacterMgr>.instance.GuildCode);
            // no notice typed: the default one's text (GuildExternalAnnouceTips), not its key
            Assert.Equal("Welcome to our guild!", _guilds.guildInfo.guildExternalAnnouce);
            Assert.False(GUIWndGuildNoneBehavior.instance.isShow);
            ShopTaskJobTests.openKing(_m_start);
            Assert.Equal("[TST] Tester Guild", GUIWndKing.instance.wnd.txtGuild.text);
            Assert.Equal(Singleton<CharacterMgr>.instance.HeadId, Singleton<PlayerTitleMgr>.instance.PlayerKing.icon);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
            _leaveGuild();
        }

        // In his guild the lord sees its members (10/10: himself, the president; the basic and more info each their panel), changes its flag from the
        // manage window (10/19, confirmed as president), opens its shop from the info tab and leaves it (10/14 names him; 100/16 clears the id):
        // then the arena's shop opens on the arena's tab.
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
            // the more-info tab shows its panel only; the basic tab, tapped back, its own (the two are one group)
            GUIMonoSubGuildMember members = GUIWndGuild.instance.wnd.monoGuildMember;
            GUIMonoGuildMemberItem row = members.monoMemberGrid.GetComponentsInChildren<GUIMonoGuildMemberItem>().First(r => r != members.monoMemberGrid.itemTemplate);
            // the list's rows only: not the row template, an empty row with accept and reject
            Assert.False(members.monoMemberGrid.itemTemplate.gameObject.activeInHierarchy);
            foreach (Toggle tab in new[] { members.togMoreInfo, members.togBasicInfo })
            {
                tab.isOn = true;
                Assert.Equal(new[] { tab == members.togBasicInfo, tab == members.togMoreInfo }, new[] { members.goBasicInfo.activeSelf, members.goMoreInfo.activeSelf });
                // its own sort tab shown and selected (the guild job's, the level's), and the row's job in the basic view only
                Assert.Equal(new[] { tab == members.togBasicInfo, tab == members.togMoreInfo, tab == members.togBasicInfo },
                    members.monoTabList.Select(t => t.goSelected.activeInHierarchy).Append(row.txtGuildJob.gameObject.activeInHierarchy));
            }

            // the info tab shows its page again (the tabs are one group)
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
            // the info tab's shop button: the shop on the guild's tab (closed again)
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnShop);
            _m_start.tickUntil(() => GUIWndShop.instance.isShow && ShopMgr.instance.CurShopType == SLGGame.RefData.EnumShopType.GuildShop);
            GameStart.press(GUIWndShop.instance.wnd.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);

            _leaveGuild();
            Assert.Equal(0, Singleton<CharacterMgr>.instance.GuildId);
            Assert.Empty(_guilds.memberList);
            // out of it, the arena's shop button opens the shop on the arena's tab, not on the guild tab's fallback
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Arena), null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.arenaBtn);
            _m_start.tickUntil(() => GUIWndArena.instance.isShow);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            GameStart.press(GUIWndArena.instance.wnd.shopBtn);
            _m_start.tickUntil(() => GUIWndShop.instance.isShow);
            Assert.Equal(SLGGame.RefData.EnumShopType.Arena, ShopMgr.instance.CurShopType);
            Assert.True(GUIWndShop.instance.wnd.tgArena.isOn);
            GameStart.press(GUIWndShop.instance.wnd.btnClose);
            GameStart.press(GUIWndArena.instance.wnd.closeBtn);
        }

        // The join tab lists the other player's guilds (10/2), a search only the one whose name holds it: one takes
        // applications (10/3 marks it applied), the other is free to enter (10/8: the lord is its member, counted in; its
        // president's row as 1/6 gives him). Out again (10/14), he is counted out: the join tab lists it with one member.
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
            Assert.Equal(2, _guilds.guildInfo.guildMember);
            GuildMemberInfo president = _guilds.memberList[StandInSocial.OTHER_PLAYER_UID];
            Assert.Equal(new[] { StandInLord.OTHER_LEVEL, StandInLord.OTHER_POWER }, new[] { president.level, president.force });
            _leaveGuild();
            GUIMonoGuildNoneBehavior none = _reopenGuildless();
            Assert.Equal(1, _guilds.guildJoinList.Single(g => g.guildName == StandInSocial.FREE_GUILD_NAME).guildMember);
            GameStart.press(none.btnClose);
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
            none.togApplication.isOn = true;
            Assert.Contains(StandInSocial.APPLY_GUILD_NAME, none.subMonoApp.monoApplyGrid.GetComponentsInChildren<GUIMonoGuildListItem>().Single().txtGuildName.text);

            GameStart.press(none.btnClose);
            none = _reopenGuildless();
            int from = _m_start.log.Count;
            GameStart.press(_joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnLookInfo);
            _m_start.tickUntil(() => GUIWndGuildBaseInfo.instance.isShow);
            GameStart.press(GUIWndGuildBaseInfo.instance.wnd.btnCancelApp);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _guilds.guildApplyList.Count == 0 && _joinRow(none, StandInSocial.APPLY_GUILD_NAME).btnApply.activeSelf);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndGuildBaseInfo.instance.wnd.btnClose);
            GameStart.press(none.btnClose);
            none = _reopenGuildless();
            Assert.Empty(_guilds.guildApplyList);
            GameStart.press(none.btnClose);
        }

        // The invitations of two of the other player's guilds (10/6) are in the invitation tab: the one of the guild the join tab
        // does not list accepted (10/8), the lord is its member (the other player's chat line names it once logged in again); out again,
        // it is used up, the line's guild still shows its info (10/69), whose apply (10/3) puts it in the application tab (10/4), cancelled
        // from its row (10/5); the other one, refused (10/7), goes: the next opening lists none.
        [Fact]
        public void InvitationAcceptedAndRefused()
        {
            _leaveGuild();
            foreach (bool accept in new[] { true, false })
            {
                GUIMonoGuildNoneBehavior none = _reopenGuildless();
                none.togInvitation.isOn = true;
                GUIMonoGuildListItem row = none.subMonoInv.monoInviteGrid.GetComponentsInChildren<GUIMonoGuildListItem>()
                    .Single(r => r.txtGuildName.text.Contains(accept ? StandInSocial.INVITE_GUILD_NAME : StandInSocial.APPLY_GUILD_NAME));
                Assert.Equal(accept ? 2 : 1, _guilds.guildInvitList.Count);
                GameStart.press(accept ? row.btnAccept : row.btnReject);
                _m_start.tickUntil(() => accept ? _guilds.guildInfo.guildName == StandInSocial.INVITE_GUILD_NAME : _guilds.guildInvitList.Count == 0);
                if (accept)
                {
                    // logged in again, the other player's line (18/6; said again, the newest whatever the lord said) names his guild that the lord joined, as his info (1/6) does
                    _m_start.gameServer.otherPlayerSays(Singleton<CharacterMgr>.instance.PlayerId);
                    _m_start.logInAgain();
                    Assert.Equal(StandInSocial.INVITE_GUILD_NAME, Singleton<ChatMgr>.instance.GetGuildSimpleInfo(StandInSocial.OTHER_PLAYER_UID).guildName);
                    _leaveGuild();
                    GUIMonoGuildBaseInfo info = _otherPlayersGuild();
                    Assert.Equal("[RDB]" + StandInSocial.INVITE_GUILD_NAME, info.txtGuildName.text);
                    // applied to from there (10/3), it is in the application tab (10/4); that row's cancel, confirmed (10/5), drops it
                    GameStart.press(info.btnApply);
                    _m_start.tickUntil(() => info.btnCancelApp.activeSelf);
                    GameStart.press(info.btnClose);
                    GUIWndPlayerInfoView.instance.hideWnd();
                    none = _reopenGuildless();
                    none.togApplication.isOn = true;
                    GameStart.press(none.subMonoApp.monoApplyGrid.GetComponentsInChildren<GUIMonoGuildListItem>()
                        .Single(r => r.txtGuildName.text.Contains(StandInSocial.INVITE_GUILD_NAME)).btnCancelApp);
                    _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
                    GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
                    _m_start.tickUntil(() => !_guilds.guildApplyList.Values.Any(g => g.guildName == StandInSocial.INVITE_GUILD_NAME));
                    GameStart.press(none.btnClose);
                }
                else
                    GameStart.press(none.btnClose);
            }
            GameStart.press(_reopenGuildless().btnClose);
            Assert.Empty(_guilds.guildInvitList);
        }

        // The lord's new guild has applicants (its apply tab, 10/11): one accepted (10/12) joins as a member (10/25), one
        // refused (10/13) goes, accept-all (10/30) takes the last. Reopened, the guild counts three members (10/15) and no
        // applicant; the info tab's mail to all the members (the president's button; 11/2 of the guild's type) is a guild
        // letter. From a member's view, one is made an elite (10/22; the member list, 10/10, keeps it), then kicked out
        // (10/32). The other, given the minister's title from the king's titles window (its empty slot's select window, his
        // guild-member row, named after a search's one row and after the tab listed the two new members: 25/5), holds it with
        // the lord's guild; the guild's code is changed (10/18), and he is handed the presidency (10/22 for him and the lord):
        // the lord is a member, the guild counts two. The new president holds the title named as the member list names him,
        // with the lord's guild and its new code, in the king's window opened again (25/1), and the title is taken back from
        // his slot (25/3), the slot empty again for the titles' other jobs (ShopTaskJobTests.TitlesAreGrantedAndKept).
        [Fact]
        public void ApplicantsAndMemberJobs()
        {
            _leaveGuild();
            _create(_openGuildless(true).subMonoCreate);
            _openGuild();
            GUIWndGuild.instance.wnd.togApply.isOn = true;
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
            // the minister's select window, its member tab: the two new members
            GUIMonoKingdomPersonalTitleSelect select = _openTitleSelect(_m_start);
            select.togSearchOther.isOn = true;
            select.togSearchGuildMember.isOn = true;
            _m_start.ticks(3);
            Assert.Equal(2, _titleRows(select).Length);
            GameStart.press(select.btnClose);
            GameStart.press(GUIWndKingdomPersonalTitle.instance.wnd.btnClose);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
            _openGuild();
            GUIWndGuild.instance.wnd.togApply.isOn = true;
            _m_start.ticks(10);
            Assert.Empty(_guilds.guildApplyMemberList);
            Assert.Equal(3, _guilds.guildInfo.guildMember);
            GUIWndGuild.instance.wnd.togInfo.isOn = true;
            Assert.True(GUIWndGuild.instance.wnd.monoGuildInfo.btnSendMail.activeSelf);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnSendMail);
            _m_start.tickUntil(() => GUIWndEditMail.instance.isShow);
            GUIWndEditMail.instance.wnd.txtTitle.text = "Rally";
            GUIWndEditMail.instance.wnd.inputContent.text = "All to the ford";
            GameStart.press(GUIWndEditMail.instance.wnd.btnSend);
            _m_start.tickUntil(() => MailMgr.instance.mailInfoDic.Values.Any(m => m.title == "Rally"));
            Assert.Equal(MailSpecType.GuildGroup, MailMgr.instance.mailInfoDic.Values.Single(m => m.title == "Rally").mailSpecType);

            long[] others = _guilds.memberList.Keys.Where(k => !_guilds.IsMyself(k)).ToArray();
            _setJob(others[0], GuildJob.Elite);
            _m_start.tickUntil(() => _guilds.memberList[others[0]].guildJob == GuildJob.Elite);
            GameStart.press(_viewMember(others[0]).btnKickoutGuild);
            Assert.Equal(GuildJob.Elite, _guilds.memberList[others[0]].guildJob);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => !_guilds.memberList.ContainsKey(others[0]));
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            // the king's titles window: the minister's empty slot opens its select window, its member tab the one member (the
            // president to be), after a search that finds one player (the arena's guard, 25/4): its row names him and gives it him
            select = _openTitleSelect(_m_start);
            select.togSearchOther.isOn = true;
            select.inputGuildName.text = "Guard";
            GameStart.press(select.btnSearch);
            _m_start.tickUntil(() => _titleRows(select) is var found && found.Length == 1 && found[0].txtName.text.EndsWith(StandInShop.ARENA_OPPONENT));
            select.togSearchGuildMember.isOn = true;
            _m_start.ticks(3);
            GUIMonoKingdomPersonalTitleSelectItem row = _titleRows(select).Single();
            Assert.Equal("[" + CharacterMgr.instance.GuildCode + "] " + _guilds.memberList[others[1]].name, row.txtName.text);
            GameStart.press(row.btnSelect);
            _m_start.tickUntil(() => PlayerTitleMgr.instance.GetPlayerTitle(others[1]) == StandInShop.MINISTER_TITLE && !GUIWndKingdomPersonalTitleSelect.instance.isShow);
            Assert.Equal(CharacterMgr.instance.GuildId, PlayerTitleMgr.instance.GetOwnTitlePlayer(StandInShop.MINISTER_TITLE).guildId);
            GameStart.press(GUIWndKingdomPersonalTitle.instance.wnd.btnClose);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
            // the guild's code changed (10/18) from the manage window: the minister's title holds it when 25/1 lists it again
            _openGuild();
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            _type(GUIWndGuildManage.instance.wnd.btnChangeCode, "NEW", true);
            _m_start.tickUntil(() => CharacterMgr.instance.GuildCode == "NEW");
            GameStart.press(GUIWndGuildManage.instance.wnd.btnClose);
            _setJob(others[1], GuildJob.President);
            _m_start.tickUntil(() => _guilds.memberList[others[1]].guildJob == GuildJob.President && _guilds.memberInfo.guildJob == GuildJob.Member);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _openGuild();
            Assert.Equal(others[1], _guilds.guildInfo.presidentUid);
            Assert.Equal(2, _guilds.guildInfo.guildMember);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            ShopTaskJobTests.openKing(_m_start);
            PlayerBaseInfo minister = PlayerTitleMgr.instance.GetOwnTitlePlayer(StandInShop.MINISTER_TITLE);
            Assert.Equal((_guilds.memberList[others[1]].name, CharacterMgr.instance.GuildId, "NEW"), (minister.name, minister.guildId, minister.guildCode));
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
            _takeMinisterBack(_m_start, others[1]);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
        }

        /// <summary> the minister's title taken back from _uid: its slot's cancel in the titles window, confirmed (25/3) </summary>
        internal static void _takeMinisterBack(GameStart _start, long _uid)
        {
            GameStart.press(_ministerSlot(_start).btnCancle);
            _start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _start.tickUntil(() => PlayerTitleMgr.instance.GetPlayerTitle(_uid) == -1);
            GameStart.press(GUIWndKingdomPersonalTitle.instance.wnd.btnClose);
        }

        /// <summary> the king's titles window opened, its minister's empty slot pressed: the select window shown </summary>
        internal static GUIMonoKingdomPersonalTitleSelect _openTitleSelect(GameStart _start)
        {
            GameStart.press(_ministerSlot(_start).btnPlayer);
            _start.tickUntil(() => GUIWndKingdomPersonalTitleSelect.instance.isShow);
            return GUIWndKingdomPersonalTitleSelect.instance.wnd;
        }

        /// <summary> the king's window opened, its personal titles window from its button: the minister's slot </summary>
        internal static GUIMonoKingdomPersonalTitleItem _ministerSlot(GameStart _start)
        {
            ShopTaskJobTests.openKing(_start);
            GameStart.press(GUIWndKing.instance.wnd.btnPersonalTitle);
            _start.tickUntil(() => GUIWndKingdomPersonalTitle.instance.isShow);
            return HeroJobTests._part<System.Collections.Generic.List<GUIWndKingdomPersonalTitleItem>>(HeroJobTests._part<GUIWndKingdomPersonalTitleContainer>(
                GUIWndKingdomPersonalTitle.instance, "_m_wGUIWndKingdomPersonalTitleContainer"), "_m_wItemList").Single(t => HeroJobTests._part<int>(t, "_m_vTitleID") == StandInShop.MINISTER_TITLE).wnd;
        }

        /// <summary> the select window's shown rows </summary>
        internal static GUIMonoKingdomPersonalTitleSelectItem[] _titleRows(GUIMonoKingdomPersonalTitleSelect _select)
        {
            return _select.KingdomPersonalTitleSelectGridMono.GetComponentsInChildren<GUIMonoKingdomPersonalTitleSelectItem>();
        }

        // The president's edits from the manage window: the apply mode (10/16), the name (typed, confirmed: 10/17; 100/16,
        // the lord's guild name follows), the language (chosen among General's count: 10/26) and, from the info tab, the
        // internal notice (10/21, its editor's confirm hidden until its edit is pressed) are kept: the next opening of the guild window (10/15) shows them.
        [Fact]
        public void GuildEditsAreKept()
        {
            _ownGuild();
            _openGuild();
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
            _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
            GUIMonoGuildManage manage = GUIWndGuildManage.instance.wnd;
            // the president's row (GuildJurisdictionDoc 1) shows his edits
            Assert.All(new[] { manage.btnChangeName, manage.btnChangeFlag, manage.btnChangeLanguage, manage.tgMode.gameObject }, b => Assert.True(b.activeInHierarchy));
            manage.tgMode.isOn = !manage.tgMode.isOn;
            GuildApplyMode mode = manage.tgMode.isOn ? GuildApplyMode.Free : GuildApplyMode.Apply;
            // a name the check refuses (too short) is not put to the server: no price to confirm, the input stays open
            GameStart.press(manage.btnChangeName);
            _m_start.tickUntil(() => GUIWndGeneralTextInput.instance.isShow);
            GUIMonoGeneralTextInput input = GUIWndGeneralTextInput.instance.wnd;
            input.inputName.text = "T";
            _m_start.tickUntil(() => input.goIllegal.activeSelf);
            GameStart.press(input.btnSure);
            _m_start.ticks(5);
            Assert.False(GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(input.btnClose);
            _type(manage.btnChangeName, "Renamed Guild", true);
            _m_start.tickUntil(() => Singleton<CharacterMgr>.instance.GuildName == "Renamed Guild" && _guilds.guildInfo.applyMode == mode);
            GameStart.press(manage.btnChangeLanguage);
            string language = "GuildLanguage_" + StandInSocial.GUILD_LANGUAGES;
            // the selection's row of that language, the last one it lists (null until the grid has its rows)
            GUIMonoGuildLanguageSelectionItem row() => GUIWndGuildLanguageSelection.instance.wnd.GetComponentsInChildren<GUIMonoGuildLanguageSelectionItem>()
                .SingleOrDefault(r => r.txtLanguage.text == SLGLanguageSqlite.instance.GetLanguage(language));
            _m_start.tickUntil(() => GUIWndGuildLanguageSelection.instance.isShow && row() != null);
            GameStart.press(row().tgSelect.gameObject);
            GameStart.press(GUIWndGuildLanguageSelection.instance.wnd.btnSure);
            _m_start.tickUntil(() => _guilds.guildInfo.guildLang == language);
            GameStart.press(manage.btnClose);
            GUIMonoSubGuildInfo info = GUIWndGuild.instance.wnd.monoGuildInfo;
            Assert.False(info.btnEditOk.activeInHierarchy);
            Assert.True(info.monoFlag.gameObject.activeInHierarchy);
            // the translate button's "original" tip shown with it only (no announcement yet: neither)
            Assert.Equal(info.btnTranslate.activeInHierarchy, info.txtTranslateTip.gameObject.activeInHierarchy);
            GameStart.press(info.btnEdit);
            // the editor starts with the notice itself (none yet), not the no-notice tip on its label
            Assert.Equal(_guilds.guildInfo.guildInternalAnnouce ?? "", info.inputAnnounce.text);
            info.inputAnnounce.text = "Hold the ford";
            GameStart.press(info.btnEditOk);
            _m_start.tickUntil(() => _guilds.guildInfo.guildInternalAnnouce == "Hold the ford");
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);

            _openGuild();
            Assert.Equal("Renamed Guild", _guilds.guildInfo.guildName);
            Assert.Equal(mode, _guilds.guildInfo.applyMode);
            Assert.Equal("Hold the ford", _guilds.guildInfo.guildInternalAnnouce);
            Assert.Equal(language, _guilds.guildInfo.guildLang);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // In a guild, the building list's running upgrade (the gold mine's: the upgrade window closes once it starts) asks the
        // guild for help (10/38): the request is the lord's (10/36, with the portrait he chose, 13/5), the guild window's list (10/33)
        // still holds it, and it goes when the upgrade ends (here cancelled in the building list, 3/5: 10/37).
        [Fact]
        public void HelpRequestUntilTheUpgradeEnds()
        {
            if (Singleton<CharacterMgr>.instance.HeadId != StandInMail.SECOND_ICON_ID)
                MailLordItemJobTests.choosePortrait(_m_start, StandInMail.SECOND_ICON_ID);
            _ownGuild();
            BaseBuildingModel mine = CityBuildModel.instance.GetSameTypeBuilding(StandInCity.GOLD_MINE_REF_ID)[0];
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(mine, null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.updateBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.upgradeBtn);
            _m_start.tickUntil(() => mine.IsUpgrade && !GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(GUIWndMain.instance.wnd.btnBuidling);
            CityJobTests.chooseInTheList(_m_start, mine);
            GameStart.press(GuiWndBuildingList.instance.wnd.upgradeFunction.helpBtn);
            _m_start.tickUntil(() => _guilds.guildHelpMyAcce.ContainsKey(mine.BuildingUid));
            Assert.Equal(StandInMail.SECOND_ICON_ID, _guilds.guildHelpMyAcce[mine.BuildingUid].getIcon());
            GameStart.press(GuiWndBuildingList.instance.wnd.closeBtn);
            _openGuild();
            Assert.True(_guilds.guildHelpMyAcce.ContainsKey(mine.BuildingUid));
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            GameStart.press(GUIWndMain.instance.wnd.btnBuidling);
            CityJobTests.chooseInTheList(_m_start, mine);
            CityJobTests.cancelInTheList(_m_start);
            _m_start.tickUntil(() => _guilds.guildHelpMyAcce.Count == 0);
            GameStart.press(GuiWndBuildingList.instance.wnd.closeBtn);
        }

        // A member's view (the president of the guild joined): its mail button opens the letter window, whose send (11/2)
        // puts the lord's letter, its title and text, among his mails (100/17), the others kept. Its text keeps its lines, up to the letter's
        // characters (General MailCharacterLimit); one row more than its rows (MailRowLimit) is refused with a tip.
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
            string head = "At dawn\nBy the gate\n", letter = head + new string('x', SLGGame.RefData.GeneralTable.Instance.MailCharacterLimit - head.Length);
            InputField content = GUIWndEditMail.instance.wnd.inputContent;
            content.text = letter;
            Assert.Equal(letter, content.text);
            int from = _m_start.log.Count;
            content.text = string.Join("\n", Enumerable.Repeat("x", SLGGame.RefData.GeneralTable.Instance.MailRowLimit + 1));
            Assert.True(_m_start.tipShown("SendRowExceed", from));
            Assert.Equal(letter, content.text);
            int mails = MailMgr.instance.mailInfoDic.Count;
            GameStart.press(GUIWndEditMail.instance.wnd.btnSend);
            _m_start.tickUntil(() => MailMgr.instance.mailInfoDic.Values.Any(m => m.title == "Muster" && m.mailMainType == MailMainType.Letter
                && m.senderId == Singleton<CharacterMgr>.instance.PlayerId));
            Assert.Equal(mails + 1, MailMgr.instance.mailInfoDic.Count);
            Assert.Equal(letter, MailMgr.instance.mailInfoDic.Values.Single(m => m.title == "Muster").content);
            Assert.Equal(MailSpecType.None, MailMgr.instance.mailInfoDic.Values.Single(m => m.title == "Muster").mailSpecType);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // Chat: the other player's line came with the chat cache (18/6), in the world channel; the guild's recruit message, sent from the
        // manage window (18/1), comes back as a line of the lord (18/2), the main window's last chat line. Out of his guild, the line's
        // tap opens its info (10/69), whose join (10/8) makes him its president again.
        [Fact]
        public void ChatReceiveAndSend()
        {
            Assert.Contains(_chats(), c => c.content == StandInSocial.CHAT_LINE && c.senderId == StandInSocial.OTHER_PLAYER_UID && c.chatChannel == ChatChannel.World);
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
            // the main window's chat lines show it, the newest last, under the lord's name
            Assert.Equal(_chats().Last(c => c.isSelf()).senderName, GUIWndMain.instance.wnd.monoMainChat.monoMainChatInfoList.Last(l => l.gameObject.activeInHierarchy).txtSendName.text);
            string guild = "[" + Singleton<CharacterMgr>.instance.GuildCode + "]" + _guilds.guildInfo.guildName;
            _leaveGuild();
            // out of it (its last member), the line's tap (in a bubble, as ChatTranslate makes one) opens the guild's info (10/69); its
            // join (10/8) makes the lord its president again
            (GUIMonoChatInfoItem cell, GUIWndChatInfoItem bubble) = _bubble(_chats().Last(c => c.isSelf() && c.clickType == ChatClickType.GuildRecruit));
            GameStart.press(cell.btnMsgClick);
            _m_start.tickUntil(() => GUIWndGuildBaseInfo.instance.isShow);
            Assert.Equal(guild, GUIWndGuildBaseInfo.instance.wnd.txtGuildName.text);
            GameStart.press(GUIWndGuildBaseInfo.instance.wnd.btnJoin);
            _m_start.tickUntil(() => _guilds.IsGuildMember() && _guilds.memberList.Count == 1);
            Assert.True(_guilds.IsPresident());
            bubble.discard();
            _leaveGuild();
        }

        // A chat line's sender opens in the player view (as the line's icon opens it); its block button blocks him
        // (18/4), pressed again it unblocks him (18/5).
        [Fact]
        public void ChatBlacklist()
        {
            ChatInfo line = _otherPlayersLine();
            foreach (bool blocked in new[] { true, false })
            {
                GUIWndPlayerInfoView.instance.showWnd(null);
                GUIWndPlayerInfoView.instance.InitInfo(line.playerInfo);
                // the sender's power, as his info (1/6) gives it
                Assert.Equal(StandInLord.OTHER_POWER.ToString(), GUIWndPlayerInfoView.instance.wnd.txtPower.text);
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
            ChatInfo line = _otherPlayersLine();
            (GUIMonoChatInfoItem cell, GUIWndChatInfoItem bubble) = _bubble(line);
            GameStart.press(cell.btnTranslate);
            _m_start.tickUntil(() => line.hasTranslated || _m_start.log.Exists(l => l.StartsWith("Init  for: https://translation.") && l.EndsWith("Fail!")), 30);
            Assert.Contains(StandInSocial.CHAT_LINE, cell.txtContent.text);
            bubble.discard();
        }

        /// <summary> the line _line in a chat bubble on a blank cell of the chat list </summary>
        private static (GUIMonoChatInfoItem, GUIWndChatInfoItem) _bubble(ChatInfo _line)
        {
            GUIMonoChatInfoItem cell = new UnityEngine.GameObject("Cell 0", typeof(UnityEngine.RectTransform)).AddComponent<GUIMonoChatInfoItem>();
            typeof(GarvaFen._ATALBasicUIWnd<GUIMonoChatInfoItem>).GetMethod("_fillBlankParts", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { cell, cell.transform, 3, false });
            GUIWndChatInfoItem bubble = new GUIWndChatInfoItem(cell);
            bubble.showWnd();
            bubble.RefreshInfo(_line, true);
            return (cell, bubble);
        }

        /// <summary> the other player's line said again (18/2), the newest: among the main window's two chat lines whatever the lord said </summary>
        private ChatInfo _otherPlayersLine()
        {
            int said = _m_start.received("GC2GS_018_002_ChatReceiveRes").Count;
            _m_start.gameServer.otherPlayerSays(Singleton<CharacterMgr>.instance.PlayerId);
            _m_start.tickUntil(() => _m_start.received("GC2GS_018_002_ChatReceiveRes").Count > said);
            return _chats().Last(c => c.senderId == StandInSocial.OTHER_PLAYER_UID);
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
        internal void _ownGuild()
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
            Assert.Equal(_guilds.IsPresident(), wnd.txtCost.gameObject.activeInHierarchy);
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

        /// <summary> out of the lord's guild, if he is in one: the guild window's manage window, leave, confirm (the answer closes the
        /// guild window and the manage window over it) </summary>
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
            _m_start.tickUntil(() => !_guilds.IsGuildMember() && !GUIWndGuild.instance.isShow && !GUIWndGuildManage.instance.isShow);
        }

        /// <summary> the guild's info (10/69) the other player's chat line names: his player view's guild button </summary>
        private GUIMonoGuildBaseInfo _otherPlayersGuild()
        {
            GUIWndPlayerInfoView.instance.showWnd(null);
            GUIWndPlayerInfoView.instance.InitInfo(_chats().Last(c => c.senderId == StandInSocial.OTHER_PLAYER_UID).playerInfo);
            GameStart.press(GUIWndPlayerInfoView.instance.wnd.btnViewBaseInfo);
            _m_start.tickUntil(() => GUIWndGuildBaseInfo.instance.isShow);
            return GUIWndGuildBaseInfo.instance.wnd;
        }

        /// <summary> the guild-less window's join tab, once its lists (10/2; applications 10/4, invitations 10/6) are answered </summary>
        private GUIMonoGuildNoneBehavior _reopenGuildless()
        {
            int answered = _m_start.received("GC2GS_010_006_GuildMemberInviteListRes").Count;
            GUIMonoGuildNoneBehavior none = _openGuildless(false);
            _m_start.tickUntil(() => _m_start.received("GC2GS_010_006_GuildMemberInviteListRes").Count > answered && _guilds.guildJoinList.Count == 2);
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
            int answered = _m_start.received("GC2GS_010_015_GuildInfoRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow && _m_start.received("GC2GS_010_015_GuildInfoRes").Count > answered);
        }

        /// <summary> the member tab (10/10)'s row of the member _uid tapped: his view </summary>
        private GUIMonoSubGuildViewInfo _viewMember(long _uid)
        {
            int answered = _m_start.received("GC2GS_010_010_GuildMemberInfoListRes").Count;
            // from the info tab: the member tab, if shown, set on again would fire nothing
            GUIWndGuild.instance.wnd.togInfo.isOn = true;
            GUIWndGuild.instance.wnd.togMember.isOn = true;
            _m_start.tickUntil(() => _m_start.received("GC2GS_010_010_GuildMemberInfoListRes").Count > answered);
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

        // ---- the guild's holdings: its city, donations, daily goal, gifts and chest; another guild's info ----

        // The guild window's city tab lists the guild's city (10/41); the buff tab (its page only) and its row of its science show its name and the
        // level-1 city's bonus, and open the cities holding it (10/53); back on the city tab (its page only), the city row's science icon shows its bonus at the
        // city's level. As president the city row's popup upgrades it (GUIWndGuildCityUpgrade, 10/49: a level up, which the
        // open window shows, with its science's bonus at the level and the next, as the row's icon its bonus at the level;
        // at the top level, no next level and no upgrade),
        // gives it up (10/42: abandoning) and calls that off (10/64: it stays past the time); given up again, it is listed
        // again (10/41) with its time left, and gone when the time runs out (10/48). Each sub-tab shows its page and list
        // only, also back from the info tab and with the window reopened after it was closed on the visit sub-tab.
        [Fact]
        public void GuildCities()
        {
            _ownGuild();
            _openGuild();
            GUIWndGuild.instance.wnd.togCity.isOn = true;
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic.Count == 1);
            GUIMonoSubGuildCity tab = GUIWndGuild.instance.wnd.monoGuildCity;
            // no city tapped: its popup's upgrade, give up and cancel give up are not shown; nor the list's row template, an empty city
            Assert.False(tab.btnUpgrade.activeInHierarchy || tab.btnGiveUp.activeInHierarchy || tab.btnCancelGiveUp.activeInHierarchy
                || tab.monoGuildCityContainer.itemTemplate.gameObject.activeInHierarchy);
            long sid = _guilds.guildWorldCityInfoDic.Values.Single().sid;
            Assert.Equal(StandInGuild.CITY_ID, _guilds.guildWorldCityInfoDic[sid].cityId);

            tab.togBuff.isOn = true;
            Assert.True(tab.goBuff.activeSelf && !tab.goCity.activeSelf);
            Assert.False(tab.monoGuildCityContainer.gameObject.activeInHierarchy || tab.monoVisitCityGrid.gameObject.activeInHierarchy);
            GUIMonoCityBuffItem buff = _row(tab.monoCityBuffContainer, tab.monoCityBuffContainer.itemTemplate);
            Assert.True(buff.goText.activeSelf);
            Assert.Equal(new[] { "gathering", "+" + (StandInGuild.CITY_BUFF_PERCENT / 100f).ToString("P") }, new[] { buff.txtSkillName.text, buff.txtSkillValue.text });
            GameStart.press(buff.btnClickBuff);
            _m_start.tickUntil(() => GUIWndGuildCityBuffInfo.instance.isShow && GUIWndGuildCityBuffInfo.instance.wnd.goParent.transform.childCount == 1);
            Assert.Contains(_guilds.guildInfo.guildName, GUIWndGuildCityBuffInfo.instance.wnd.goParent.GetComponentInChildren<GUIMonoGuildCityBuffInfoItem>().txtGuildName.text);
            GameStart.press(GUIWndGuildCityBuffInfo.instance.wnd.btnClose);
            // back by the info tab: the city tab's page only
            int answered = _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count;
            GUIWndGuild.instance.wnd.togInfo.isOn = true;
            GUIWndGuild.instance.wnd.togCity.isOn = true;
            _m_start.tickUntil(() => _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count > answered);
            Assert.True(tab.goCity.activeSelf && !tab.goBuff.activeSelf && !tab.monoCityBuffContainer.gameObject.activeInHierarchy);

            GUIMonoGuildCityItem row = _row(tab.monoGuildCityContainer, tab.monoGuildCityContainer.itemTemplate);
            // the row's science icon: its name and its bonus at the city's level (its tip's text)
            GUIMonoSubSkillIcon skill = row.monoCitySkillList.Single();
            Assert.True(skill.gameObject.activeInHierarchy);
            Assert.Equal("gathering", skill.txtName.text);
            Assert.EndsWith("+" + (StandInGuild.CITY_BUFF_PERCENT / 100f).ToString("P"), skill.txtDes.text);
            GameStart.press(row.btnGoUpgrade);
            GameStart.press(tab.btnUpgrade);
            _m_start.tickUntil(() => GUIWndGuildCityUpgrade.instance.isShow);
            GameStart.press(GUIWndGuildCityUpgrade.instance.wnd.btnUpgrade);
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic[sid].level == 2);
            GUIMonoGuildCityUpgrade upgrade = GUIWndGuildCityUpgrade.instance.wnd;
            Assert.Equal(new[] { "2", "3", (2 * StandInGuild.CITY_BUFF_PERCENT / 100f).ToString("P"), (3 * StandInGuild.CITY_BUFF_PERCENT / 100f).ToString("P") },
                new[] { upgrade.txtCityLevel.text, upgrade.txtCityNextLevel.text, upgrade.buffList[0].txtCitySkillValue.text, upgrade.nextAddList[0].text });
            // at the top level the next level's figures and the upgrade are hidden
            GameStart.press(upgrade.btnUpgrade);
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic[sid].level == StandInGuild.CITY_LEVELS && upgrade.goMaxLevel.activeSelf);
            Assert.False(upgrade.btnUpgrade.activeSelf || upgrade.txtCityNextLevel.gameObject.activeInHierarchy
                || upgrade.txtCityArmyNextNum.gameObject.activeInHierarchy || upgrade.nextAddList[0].gameObject.activeInHierarchy);
            GameStart.press(GUIWndGuildCityUpgrade.instance.wnd.btnClose);
            Assert.EndsWith("+" + (StandInGuild.CITY_LEVELS * StandInGuild.CITY_BUFF_PERCENT / 100f).ToString("P"), skill.txtDes.text);

            // the row's popup button _button (shown as the city's state asks), confirmed
            void confirmed(UnityEngine.GameObject _button)
            {
                GameStart.press(row.btnGoUpgrade);
                Assert.True(_button.activeSelf);
                GameStart.press(_button);
                _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
                GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            }
            confirmed(tab.btnGiveUp);
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic[sid].isAbandoning);
            confirmed(tab.btnCancelGiveUp);
            _m_start.tickUntil(() => !_guilds.guildWorldCityInfoDic[sid].isAbandoning);
            _m_start.ticks(30 * StandInGuild.ABANDON_SEC + 15);
            Assert.Single(_guilds.guildWorldCityInfoDic);
            confirmed(tab.btnGiveUp);
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic[sid].isAbandoning);
            // a second of it gone, as the row counts it down (its first count is at once)
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic[sid].stateRemain < StandInGuild.ABANDON_SEC - 1);
            int listed = _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count;
            GUIWndGuild.instance.wnd.togInfo.isOn = true;
            GUIWndGuild.instance.wnd.togCity.isOn = true;
            _m_start.tickUntil(() => _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count > listed);
            Assert.InRange(_guilds.guildWorldCityInfoDic[sid].stateRemain, 0, StandInGuild.ABANDON_SEC - 2);
            _m_start.tickUntil(() => _guilds.guildWorldCityInfoDic.Count == 0);
            // the visit tab's page only; closed on it and opened again, the city tab shows its own page only
            tab.togCityVisit.isOn = true;
            Assert.True(tab.monoVisitCityGrid.gameObject.activeInHierarchy && !tab.goCity.activeSelf);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _openGuild();
            GUIWndGuild.instance.wnd.togCity.isOn = true;
            Assert.True(tab.goCity.activeSelf && !tab.goCityVisit.activeSelf);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // The info tab's donate window: the normal donation (10/54) adds the GuildDonate row's exp and prosperity to the
        // guild and its contribution to the lord, gives its reward items (100/2) and counts the donation (100/24), after
        // which a second one is refused ("GuildDonateLimit"). The daily goals window (10/61) shows the donation goal's
        // first tier open; claiming all (10/62) gives its item and marks it taken: nothing is left to claim.
        [Fact]
        public void GuildDonateAndDailyGoals()
        {
            _ownGuild();
            _openGuild();
            int exp = _guilds.guildInfo.guildExperience, prosperity = _guilds.guildInfo.guildProsperity, items = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            int[] normal = StandInGuild.DONATIONS[1];
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildDonate);
            _m_start.tickUntil(() => GUIWndGuildDonate.instance.isShow);
            GameStart.press(GUIWndGuildDonate.instance.wnd.btnNormalDonate);
            // the count (100/24) comes before the answer (10/54), which carries the figures: both awaited
            _m_start.tickUntil(() => DailyRefreshMgr.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate) == 1 && _guilds.guildInfo.guildExperience != exp);
            Assert.Equal(new[] { exp + normal[0], prosperity + normal[1], normal[2], items + normal[3] },
                new[] { _guilds.guildInfo.guildExperience, _guilds.guildInfo.guildProsperity, _guilds.memberInfo.donate, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM) });
            int from = _m_start.log.Count;
            GameStart.press(GUIWndGuildDonate.instance.wnd.btnNormalDonate);
            Assert.True(_m_start.tipShown("GuildDonateLimit", from));
            GameStart.press(GUIWndGuildDonate.instance.wnd.btnClose);

            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildTask);
            _m_start.tickUntil(() => GUIWndGuildDailyGoals.instance.isShow && _guilds.guildTaskDic[StandInGuild.GOAL_ID].rewardState[0] == (int)GoalsStatus.Open);
            GUIMonoGuildDailyGoalsContainer goals = GUIWndGuildDailyGoals.instance.wnd.GuildDailyGoalsContainerMono;
            GUIMonoGuildDailyGoalsItem goal = _row(goals, goals.itemTemplate);
            // the goals' rows only: not the row template, an empty goal with its reward boxes
            Assert.False(goals.itemTemplate.gameObject.activeInHierarchy);
            Assert.True(goal.btnRewardOpen[0].gameObject.activeSelf);
            Assert.True(GUIWndGuildDailyGoals.instance.wnd.btnGetRereward.GetComponent<Button>().interactable);
            GameStart.press(GUIWndGuildDailyGoals.instance.wnd.btnGetRereward);
            _m_start.tickUntil(() => _guilds.guildTaskDic[StandInGuild.GOAL_ID].rewardState[0] == (int)GoalsStatus.Received);
            Assert.True(goal.btnRewardOpened[0].gameObject.activeSelf);
            Assert.False(GUIWndGuildDailyGoals.instance.wnd.btnGetRereward.GetComponent<Button>().interactable);
            Assert.Equal(items + normal[3] + 1, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndGuildDailyGoals.instance.wnd.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        // The other player's chat line names his guild, as his info (1/6) does: his player view's guild button asks its info
        // (10/69); the window shows "Free Riders" with its member of the level's limit and, the lord being in no guild, its join button.
        [Fact]
        public void AnotherGuildsInfo()
        {
            _leaveGuild();
            // the lines as a guild-less lord's login gives them (a line kept from a login in one of the other player's guilds names that one),
            // his said again: the newest, whatever the lord said
            _m_start.gameServer.otherPlayerSays(Singleton<CharacterMgr>.instance.PlayerId);
            _m_start.logInAgain();
            GUIMonoGuildBaseInfo info = _otherPlayersGuild();
            Assert.Equal("[FRR]" + StandInSocial.FREE_GUILD_NAME, GUIWndPlayerInfoView.instance.wnd.txtGuild.text);
            Assert.Equal("[FRR]" + StandInSocial.FREE_GUILD_NAME, info.txtGuildName.text);
            Assert.Equal("1/" + StandInGuild.MEMBER_LIMIT, info.txtGuildMembers.text);
            Assert.True(info.monoFlag.gameObject.activeInHierarchy);
            Assert.False(info.btnApply.activeSelf || info.btnCancelApp.activeSelf);
            Assert.True(info.btnJoin.activeSelf);
            GameStart.press(info.btnClose);
            GUIWndPlayerInfoView.instance.hideWnd();
        }

        // The info tab's gift window (10/83, 10/70 and the push 10/77) at the gift level 1: its chest (10/84) gives the
        // level's daily items; on the rare tab (the tabs in one group) the one-key take (10/73, the Vip row allowing it:
        // its item and the gift exp) takes the rare gift, and its row clears it (10/72); the normal tab's one-key take
        // (10/80) and clear (10/81) do so for the normal gift. Opened again, the window shows the chest taken, the exp of
        // both gifts and the level it reaches (the next), and no gift.
        [Fact]
        public void GuildGiftsAndChest()
        {
            _ownGuild();
            _openGuild();
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGift);
            _m_start.tickUntil(() => GUIWndGuildGift.instance.isShow && _guilds.guildGiftDic.Count == 1 && _guilds.guildGiftNormalDic.Count == 1);
            GUIMonoGuildGift gifts = GUIWndGuildGift.instance.wnd;
            Assert.Equal(StandInGuild.GIFT_LEVEL.ToString(), gifts.txtLevel.text);
            int items = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(gifts.btnChest);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM) == items + StandInGuild.CHEST_ITEMS);

            gifts.togRare.isOn = true;
            Assert.False(gifts.togNormal.isOn || gifts.txtCount.gameObject.activeInHierarchy);
            _m_start.tickUntil(() => _row(gifts.monoGuildGiftGrid, gifts.monoGuildGiftGrid.itemTemplate) != null);
            int normalTakes = _m_start.sent("GC2GS_010_080_GetGuildNormalGiftOneKey").Count;
            GameStart.press(gifts.btnOneKeyReceive);
            _m_start.tickUntil(() => _guilds.guildGiftDic.Values.Single().state == GuildGiftState.Recieved && _row(gifts.monoGuildGiftGrid, gifts.monoGuildGiftGrid.itemTemplate) != null);
            Assert.Equal(normalTakes, _m_start.sent("GC2GS_010_080_GetGuildNormalGiftOneKey").Count);
            GameStart.press(_row(gifts.monoGuildGiftGrid, gifts.monoGuildGiftGrid.itemTemplate).btnClear);
            _m_start.tickUntil(() => _guilds.guildGiftDic.Count == 0);
            gifts.togNormal.isOn = true;
            GameStart.press(gifts.btnOneKeyReceive);
            _m_start.tickUntil(() => _guilds.guildGiftNormalDic.Values.Single().state == GuildGiftState.Recieved);
            GameStart.press(gifts.btnOneKeyDel);
            _m_start.tickUntil(() => _guilds.guildGiftNormalDic.Count == 0);
            Assert.Equal(items + StandInGuild.CHEST_ITEMS + 2, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(gifts.btnClose);

            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGift);
            _m_start.tickUntil(() => GUIWndGuildGift.instance.isShow && _guilds.curGuildGiftExp == 2 * StandInGuild.GIFT_EXP);
            Assert.Equal(1, _guilds.giftDailyRewardStatus);
            Assert.Equal((StandInGuild.GIFT_LEVEL + 1).ToString(), gifts.txtLevel.text);
            Assert.Empty(_guilds.guildGiftDic);
            GameStart.press(gifts.btnClose);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
        }

        /// <summary> the one row a list (_list, of item template _template) shows (null while none is shown) </summary>
        private static T _row<T>(UnityEngine.Component _list, T _template) where T : UnityEngine.Component
        {
            return _list.GetComponentsInChildren<T>().SingleOrDefault(r => r != _template);
        }
    }
}

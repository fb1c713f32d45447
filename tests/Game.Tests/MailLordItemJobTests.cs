using System.Linq;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using StandInServers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The jobs of mail, the lord and items, each from the start as a player does it. The account's mails
    /// (StandInMail) come by push after the login; its bag comes in the user info.
    /// </summary>
    [Collection("GameStart")]
    public class MailLordItemJobTests
    {
        private readonly GameStart _m_start;

        public MailLordItemJobTests(GameStart _start) { _m_start = _start; }

        private static MailInfo _mail(string _title)
        {
            return MailMgr.instance.mailInfoDic.Values.First(m => m.title == _title);
        }

        /// <summary> the mail list from the main window, and a mail opened by its row's read button </summary>
        private MailInfo _openMail(string _title)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnMail);
            _m_start.tickUntil(() => GUIWndMailList.instance.isShow);
            MailInfo mail = _mail(_title);
            _readRow(mail);
            _m_start.tickUntil(() => GUIWndSystemMail.instance.isShow);
            return mail;
        }

        /// <summary> the list's row of the mail (rows in the list's order), which shows its title, its read button pressed </summary>
        private static void _readRow(MailInfo _mail)
        {
            GUIMonoMailListItem row = _row(_mail);
            Assert.True(row.txtTitle.gameObject.activeInHierarchy);
            Assert.Equal(_mail.title, row.txtTitle.text);
            GameStart.press(row.btnRead);
        }

        /// <summary> the list's row of the mail (rows in the list's order) </summary>
        private static GUIMonoMailListItem _row(MailInfo _mail)
        {
            return GUIWndMailList.instance.wnd.mailListContainer.itemContainer.transform
                .GetChild(GUIWndMailList.instance.mailList.IndexOf(_mail)).GetComponent<GUIMonoMailListItem>();
        }

        private static void _closeMail()
        {
            if (GUIWndSystemMail.instance.isShow)
                GameStart.press(GUIWndSystemMail.instance.wnd.btnClose);
            GUIWndMailList.instance.hideWnd();
        }

        // The mail list shows the pushed system mails with their items; a mail opened is read (11/3).
        [Fact]
        public void TheMailListShowsTheMailsAndAMailIsRead()
        {
            MailInfo keep = _openMail(StandInMail.KEEP_MAIL);
            Assert.Contains(GUIWndMailList.instance.mailList, m => m.title == StandInMail.GIFT_MAIL
                && m.itemList.Single().itemRef.Id == StandInMail.MAIL_ITEM_ID && m.itemList[0].count == StandInMail.MAIL_ITEMS);
            _m_start.tickUntil(() => keep.isRead);
            _closeMail();
        }

        // A mail's items are taken (11/1) into the bag, and its gifts, used together from the bag's batch window (6/1, the
        // gift's GiftBundle row), give their speed-ups; a mail is kept (11/5); a mail is deleted (11/4), and leaves the list.
        [Fact]
        public void AMailsItemsAreTakenAMailKeptAndOneDeleted()
        {
            MailInfo gift = _openMail(StandInMail.GIFT_MAIL);
            // a system mail offers no translation (goTranslate: letters from others only)
            Assert.False(GUIWndSystemMail.instance.wnd.btnTranslate.activeInHierarchy);
            int held = ItemMgr.instance.GetItemCount(StandInMail.MAIL_ITEM_ID);
            GameStart.press(GUIWndSystemMail.instance.wnd.btnRecReward);
            _m_start.tickUntil(() => gift.isGain && ItemMgr.instance.GetItemCount(StandInMail.MAIL_ITEM_ID) == held + StandInMail.MAIL_ITEMS);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            _closeMail();

            int from = _m_start.log.Count, speedUps = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            GameStart.press(GUIWndMain.instance.wnd.btnBackpack);
            _m_start.tickUntil(() => GUIWndBackpackView.instance.isShow);
            _selectInBag(StandInMail.MAIL_ITEM_ID, GUIWndBackpackView.instance.wnd.itemTog, GUIWndBackpackView.instance.wnd.itemBundleTog);
            Assert.True(GUIWndBackpackView.instance.wnd.itemDetails.btnUse.activeInHierarchy);
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndBatchUse.instance.isShow);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnAdd);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.MAIL_ITEM_ID) == held
                && ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == speedUps + StandInMail.MAIL_ITEMS * StandInMail.MAIL_GIFT_SPEED_UPS);
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("礼品表不存在"));
            Assert.False(_m_start.thrownSince(from));
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndBackpackView.instance.hideWnd();

            MailInfo keep = _openMail(StandInMail.KEEP_MAIL);
            // a mail with no rewards: neither the reward button's label (the gift's "received") nor the rewards' summary
            Assert.False(GUIWndSystemMail.instance.wnd.txtRecReward.gameObject.activeInHierarchy || GUIWndSystemMail.instance.wnd.txtTotalValue.gameObject.activeInHierarchy);
            GameStart.press(GUIWndSystemMail.instance.wnd.btnCollect);
            _m_start.tickUntil(() => keep.isCollect);
            // the list, shown again under it, marks it kept at once (11/5's UPDATE_MAIL_Collect)
            Assert.True(GUIWndMailList.instance.isShow && _row(keep).goCollectCheck.activeInHierarchy);
            _closeMail();

            _openMail(StandInMail.OLD_MAIL);
            GameStart.press(GUIWndSystemMail.instance.wnd.btnDel);
            _m_start.tickUntil(() => !MailMgr.instance.mailInfoDic.Values.Any(m => m.title == StandInMail.OLD_MAIL));
            // the list shown again follows the answer
            Assert.DoesNotContain(GUIWndMailList.instance.mailList, m => m.title == StandInMail.OLD_MAIL);
            _closeMail();
        }

        /// <summary> the war report (the oldest, or the newest of the kind _kind), opened from the list's war report tab by its row (11/8 for its content) </summary>
        internal static MailInfo openReport(GameStart _start, EnumBattleReport _kind = EnumBattleReport.None)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnMail);
            _start.tickUntil(() => GUIWndMailList.instance.isShow);
            GUIWndMailList.instance.wnd.mainTypeTogs[MailMainType.WarReport - MailMainType.System].isOn = true;
            Assert.Equal(MailMainType.WarReport, GUIWndMailList.instance.curMainType);
            System.Collections.Generic.List<MailInfo> reports = GUIWndMailList.instance.mailList;
            MailInfo report = _kind == EnumBattleReport.None ? reports.Last() : reports.First(m => m.mailInfoType == (int)_kind);
            _readRow(report);
            _start.tickUntil(() => GUIWndMailBattleRecord.instance.isShow);
            return report;
        }

        // The report's content (11/8) shows the teams' outline as they fought (the lord's team: its leader's row and troops; its
        // statistics a row for each side's hero, its totals shown without its split values); its replay (2/3: the lord's team and the guard's hero, named as the map's
        // monster it stands for) enters the replay stage, whose sides fight; quitting by the battle window's pause goes back to the city and the report,
        // no exception logged over the replay.
        [Fact]
        public void AWarReportOpensAndItsBattleIsReplayed()
        {
            MailInfo report = openReport(_m_start);
            Assert.NotNull(report.mailDataRecord);
            Assert.True(GUIWndMailBattleRecord.instance.wnd.myBattleDetailPlayInfo.gameObject.activeInHierarchy && GUIWndMailBattleRecord.instance.wnd.enemyBattleDetailPlayInfo.gameObject.activeInHierarchy);
            // the lord's side: the team as it fought, its leader's row (its portrait shown) and troops
            GUIMonoBattleDetailPlayInfo mine = GUIWndMailBattleRecord.instance.wnd.myBattleDetailPlayInfo;
            Assert.True(mine.recordHeroItemList[0].goInfo.activeSelf && mine.recordHeroItemList[0].goHeroIcon.gameObject.activeInHierarchy);
            Assert.Equal(StandInStartingCity.TEAM_SOLDIERS + "/" + StandInStartingCity.TEAM_SOLDIERS, mine.txtTotalArmy.text);
            // the monster's side has no VIP (goVip hidden): no VIP level beside its name
            Assert.False(GUIWndMailBattleRecord.instance.wnd.enemyBattleDetailPlayInfo.txtVip.gameObject.activeInHierarchy);
            // its statistics: a row for each hero of each side
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnStatistics);
            _m_start.tickUntil(() => GUIWndArenaDetails.instance.isShow);
            Assert.Equal(new[] { 1, 1 }, new[] { GUIWndArenaDetails.instance.wnd.MyArenaHeroDetailsItem, GUIWndArenaDetails.instance.wnd.EnemyArenaHeroDetailsItem }
                .Select(side => side.Count(row => row.gameObject.activeInHierarchy)));
            // each in its totals' view (goSpecific), the split values' (goSimple) hidden; of the two view buttons only the one that
            // switches to the other view shows (btnSpecificData, as btnSimpleData's press leaves them)
            GUIMonoArenaHeroDetailsItem hero = GUIWndArenaDetails.instance.wnd.MyArenaHeroDetailsItem[0];
            Assert.True(hero.txtSpecificAtk.gameObject.activeInHierarchy && !hero.txtSimpleAtkNormal.gameObject.activeInHierarchy);
            Assert.True(GUIWndArenaDetails.instance.wnd.btnSpecificData.activeInHierarchy && !GUIWndArenaDetails.instance.wnd.btnSimpleData.activeInHierarchy);
            GUIWndArenaDetails.instance.hideWnd();
            Assert.NotEqual(0, report.detailsID);

            int from = _m_start.log.Count;
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnRePlay);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is ReplayBattleStage);
            Assert.Equal(StandInMail.BATTLE_SEED, MailMgr.instance.MailBattleRecord.Head.RandomSeed);
            Assert.Same(report, MailMgr.instance.CurPlayMailInfo);

            // the battle window's pause, shown as the record's sides fight: the pause window, quit
            var battle = SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance;
            _m_start.tickUntil(() => battle.isShow);
            Assert.True(SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.meta.isReplay);
            Assert.Equal(StandInMail.MONSTER_NAME, SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battle.DefenceInfo.PlayerName);
            GameStart.press(battle.wnd.btnPause);
            _m_start.tickUntil(() => GUIWndBattlePause.instance.isShow);
            GameStart.press(GUIWndBattlePause.instance.wnd.btnQuit);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is WCGGStageMain && GUIWndMailBattleRecord.instance.isShow, 30);
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnClose);
            GUIWndMailList.instance.hideWnd();
            _m_start.mainSceneInitedAgain();
            Assert.False(_m_start.thrownSince(from));
        }

        // A report is shared to the world chat (11/12): the lord's line in that channel carries it; the shared report
        // opens as that chat row opens it (GUIWndChatInfoItem: 11/13 gives the mail, its window opens as a shared report, the
        // lord's own: no share, delete or collect, its mail maybe deleted; its close goes back to the chat).
        [Fact]
        public void AWarReportIsShared()
        {
            MailInfo report = openReport(_m_start);
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnShare);
            _m_start.tickUntil(() => GUIWndPosShare.instance.isShow);
            GameStart.press(GUIWndPosShare.instance.wnd.btnShare);
            _m_start.tickUntil(() => GUIWndTipMessage.instance.wnd.txtContent.text == SLGLanguageSqlite.instance.GetLanguage("ShareSuccess"));
            _m_start.tickUntil(() => Singleton<ChatMgr>.instance.GetRecentChatInfoList().Exists(c => c.clickType == ChatClickType.Report && c.mailRepID == report.sId));
            ChatInfo line = Singleton<ChatMgr>.instance.GetRecentChatInfoList().Find(c => c.mailRepID == report.sId);
            Assert.Equal(ChatChannel.World, line.chatChannel);
            GameStart.press(GUIWndPosShare.instance.wnd.btnClose);
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnClose);

            MailMgr.instance.GetShareReport(line.userRepID, line.mailRepID);
            _m_start.tickUntil(() => MailMgr.instance.shareReportDic.ContainsKey(report.sId) && GUIWndMailBattleRecord.instance.isShow);
            GUIMonoMailBattleRecord shared = GUIWndMailBattleRecord.instance.wnd;
            Assert.False(shared.btnShare.activeInHierarchy || shared.btnDel.activeInHierarchy || shared.btnCollect.activeInHierarchy);
            GameStart.press(shared.btnClose);
            _m_start.tickUntil(() => GUIWndChat.instance.isShow);
            GUIWndChat.instance.hideWnd();
            GUIWndMailList.instance.hideWnd();
        }

        private void _openLord()
        {
            Assert.True(GUIWndMain.instance.wnd.headBtn.activeInHierarchy);
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
        }

        // The lord window shows the lord's name, level and exp (PlayerExp) and his power (13/8: the total of the
        // account's buildings, research, soldiers, heroes, and the top power); its power window lists the power of each kind.
        [Fact]
        public void TheLordsProfileAndPowerShow()
        {
            _openLord();
            GUIMonoPlayerInfoDetail detail = GUIWndPlayerInfoDetail.instance.wnd;
            Assert.Equal(CharacterMgr.instance.PlayerName, detail.playerInfoItem.nameTxt.text);
            Assert.Equal(CharacterMgr.instance.PlayerLevel.ToString(), detail.playerInfoItem.expLevelTxt.text);
            Assert.Equal(CharacterMgr.instance.PlayerExp + "/" + SLGGame.RefData.PlayerExpTable.PlayerExpsByKey(CharacterMgr.instance.PlayerLevel).Exp, detail.playerInfoItem.expTxt.text);
            _m_start.tickUntil(() => StrengthMgr.instance.GetTotalPoint() > 0);
            Assert.Equal(StrengthMgr.instance.GetTotalPoint().ToString(), detail.iteriorItem.strengthTxt.text);
            Assert.Equal(StrengthMgr.instance.GetTotalPoint(), StrengthMgr.instance.GetBuildPoint() + StrengthMgr.instance.GetSciencePoint()
                + StrengthMgr.instance.GetBattlePoint() + StrengthMgr.instance.GetLordPoint() + StrengthMgr.instance.GetHeroPoint());
            Assert.True(CharacterMgr.instance.TopPower >= StrengthMgr.instance.GetTotalPoint());

            GameStart.press(detail.iteriorItem.strengthBtn);
            _m_start.tickUntil(() => GUIWndPlayerStrengthPoint.instance.isShow);
            // a row for each kind of power, shown
            Assert.NotEmpty(GUIWndPlayerStrengthPoint.instance.wnd.PlayerStrengthPointContainerMono.itemContainer.GetComponentsInChildren<GUIMonoPlayerStrengthPointItem>());
            GUIWndPlayerStrengthPoint.instance.hideWnd();
            GameStart.press(detail.closeBtn);
        }

        // Research in the lord's power (13/8, asked by the lord window) counts at its level: a science, siege engine or
        // astrology skill at level 0 adds nothing.
        [Fact]
        public void ResearchCountsAtItsLevel()
        {
            int answers = _m_start.received("GC2GS_013_008_StrengthScoreListRes").Count;
            _openLord();
            _m_start.tickUntil(() => _m_start.received("GC2GS_013_008_StrengthScoreListRes").Count > answers);
            Assert.Equal(ScienceModel.instance.GetScienceItemModelBySciencId(StandInArmy.SCIENCE_TYPE_ID).RefData.ScienceLv * StandInLord.RESEARCH_POWER,
                StrengthMgr.instance.GetSciencePoint());
            Assert.Equal(ApparatusModel.instance.apparatusList[0].RefData.AppLv * StandInLord.RESEARCH_POWER, StrengthMgr.instance.GetArmyApparatusPoint());
            Assert.Equal(AstrologyModel.instance.GetCurrentScienceItemModelBySciencId(StandInArmy.ASTROLOGY_TYPE_ID).RefData.SkillLv * StandInLord.RESEARCH_POWER,
                StrengthMgr.instance.GetArmySkillPoint());
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The leaderboards from the lord window's rank button: the players' (7/4) list the lord at his place among the other
        // lords; a row's view button opens that lord's info (1/6: his name and power); the guilds' tab (7/5) lists the guilds,
        // a guild's view its info (10/69) with no notice editor; the players' tab lists the lords again.
        [Fact]
        public void TheLeaderboardsListTheLordsAndAnotherLordIsViewed()
        {
            _openLord();
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.rankBtn);
            GUIWndLeaderBoard board = SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance;
            System.Func<string, GUIMonoLeaderBoardItem> row = _name => System.Array.Find(board.wnd.GetComponentsInChildren<GUIMonoLeaderBoardItem>(),
                r => r.txtName.text.Contains(_name));
            _m_start.tickUntil(() => board.isShow && row(CharacterMgr.instance.PlayerName) != null && row(StandInSocial.OTHER_PLAYER_NAME) != null);
            // the lord's power is between the other two lords'
            Assert.Equal(2, board.CurRank);
            // the world map's lord at the power his city's menu gives (13/10)
            Assert.Equal(StandInWorldMap.OTHER_POWER.ToString(), row("Lord" + StandInWorldMap.OTHER_UID).txtTip.text);

            GameStart.press(row(StandInSocial.OTHER_PLAYER_NAME).btnView);
            GUIWndPlayerInfoView view = SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance;
            _m_start.tickUntil(() => view.isShow);
            Assert.Contains(StandInSocial.OTHER_PLAYER_NAME, view.wnd.txtPlayerName.text);
            Assert.Equal(StandInLord.OTHER_POWER.ToString(), view.wnd.txtPower.text);
            view.hideWnd();

            board.wnd.tgGuild.isOn = true;
            _m_start.tickUntil(() => row(StandInSocial.FREE_GUILD_NAME) != null && row(StandInSocial.APPLY_GUILD_NAME) != null);
            // a guild's view shows its info (10/69), the notice's editor hidden: its edit is the lord's own guild's
            GameStart.press(row(StandInSocial.APPLY_GUILD_NAME).btnView);
            _m_start.tickUntil(() => GUIWndGuildBaseInfo.instance.isShow && GUIWndGuildBaseInfo.instance.wnd.txtGuildName.text.Contains(StandInSocial.APPLY_GUILD_NAME));
            GUIMonoGuildBaseInfo guild = GUIWndGuildBaseInfo.instance.wnd;
            GameStart.press(guild.btnEdit);
            Assert.False(guild.inputAnnounce.gameObject.activeInHierarchy || guild.btnEditOk.activeInHierarchy || guild.btnEditCancel.activeInHierarchy);
            GameStart.press(guild.btnClose);
            // the players' tab tapped back lists the lords again (the tabs are one group: the guilds' tab went off)
            board.wnd.tgPerson.isOn = true;
            _m_start.tickUntil(() => row(CharacterMgr.instance.PlayerName) != null && row(StandInSocial.FREE_GUILD_NAME) == null);
            // the lord's own place below the list shows the lord, not a guild (goGuild hidden)
            Assert.True(board.wnd.LeaderBoardDetail.txtName.gameObject.activeInHierarchy && !board.wnd.LeaderBoardDetail.txtGuildName.gameObject.activeInHierarchy);
            board.hideWnd();
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // Talents from the lord window's talent button (each pool's tab shows its page): the economic pool's talent, its upgrade window opened as its
        // item's button opens it, learned (13/3: level 1, a point spent); the pool reset (13/4): level 0, the point back.
        [Fact]
        public void ATalentIsLearnedAndItsPoolReset()
        {
            _openLord();
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.talentBtn);
            GUIWndPlayerSKill skills = SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance;
            _m_start.tickUntil(() => skills.isShow);
            // the strategic pool's tab shows its page only; the economic pool's, tapped back, its own (the tabs are one group)
            foreach (bool strategy in new[] { true, false })
            {
                (strategy ? skills.wnd.strategySKillTog : skills.wnd.economicsSKillTog).isOn = true;
                Assert.Equal(new[] { strategy, !strategy }, new[] { skills.wnd.strategySKill.gameObject.activeSelf, skills.wnd.economicsSKill.gameObject.activeSelf });
            }
            Assert.True(skills.wnd.economicsSKill.monoItemlist[0].icon.gameObject.activeInHierarchy);
            GameStart.press(skills.wnd.economicsSKill.monoItemlist[0].enterBtn);
            _m_start.tickUntil(() => GUIWndPlayerTalentUpgrade.instance.isShow);
            // its icon and its next level's effect
            Assert.True(GUIWndPlayerTalentUpgrade.instance.wnd.icon.gameObject.activeInHierarchy && GUIWndPlayerTalentUpgrade.instance.wnd.nextInfo.rootGo.activeInHierarchy);
            GameStart.press(GUIWndPlayerTalentUpgrade.instance.wnd.upgradeBtn);
            System.Func<int> level = () => LordModel.instance.GetScienceItemModelBySciencId(StandInLord.TALENT_ID).RefData.ScienceLv;
            _m_start.tickUntil(() => level() == 1 && LordModel.instance.IteriorNum == StandInLord.TALENT_POINTS - 1);
            GameStart.press(GUIWndPlayerTalentUpgrade.instance.wnd.closeBtn);

            GameStart.press(skills.wnd.economicsSKill.resetBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => level() == 0 && LordModel.instance.IteriorNum == StandInLord.TALENT_POINTS);
            GameStart.press(skills.wnd.closeBtn);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The city's locked area: the city view shows the unlock window (WCGGUISceneMain, the city shown), its area's button
        // sends 13/11 for the fog; 100/34 puts the area in it and the window, with no area left, goes.
        [Fact]
        public void ALockedAreaIsUnlocked()
        {
            GuiWndCityMapUnlock unlock = SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance;
            unlock.showWnd();
            _m_start.tickUntil(() => unlock.isShow);
            GameStart.press(unlock.wnd.unlockBtnList[0]);
            _m_start.tickUntil(() => CityMapModel.instance.GetMapInfoByMapId(StandInLord.LOCKED_AREA_ID).UnLockState == CityMapUnlockState.Fog && !unlock.isShow);
        }

        // The city set on fire (a CastleFire timer with time left, as a game server pushes it after another lord's attack, which
        // took its prosperity) is put out from the city wall's menu: its fire button opens the quench window, whose sure sends
        // 13/12: the window closes, the city burns no more. Set on fire again, it burns after a new login (its timer after 1/2); prosperity
        // from the main window's prosperity button: the castle below its most, the buy confirmed (13/1, asked with the fire's
        // text): the fire is out and the prosperity full (100/20). A fire left to burn goes out at its end; the prosperity
        // grows back, and a new login (1/2) gives it as grown.
        [Fact]
        public void AFireIsPutOutAndProsperityRestored()
        {
            int from = _m_start.log.Count;
            _m_start.gameServer.burn(CharacterMgr.instance.PlayerId, 60);
            _m_start.tickUntil(() => MainCityModel.instance.Fire);
            CityBuildGuiMonoBuildingFuncMenu menu = HeroJobTests._menu(SLGGame.RefData.EnumBuildingType.CityWall);
            Assert.True(menu.fireBtn.activeSelf);
            GameStart.press(menu.fireBtn);
            _m_start.tickUntil(() => GUIWndQuench.instance.isShow);
            GameStart.press(GUIWndQuench.instance.wnd.btnSure);
            _m_start.tickUntil(() => !GUIWndQuench.instance.isShow);
            Assert.False(MainCityModel.instance.Fire);
            Assert.False(menu.fireBtn.activeSelf);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();

            _m_start.gameServer.burn(CharacterMgr.instance.PlayerId, 60);
            _m_start.logInAgain();
            _m_start.tickUntil(() => MainCityModel.instance.Fire);
            Assert.Equal(StandInLord.MAX_PROSPERITY, ProsperityModel.instance.MaxProsperity);
            Assert.True(ProsperityModel.instance.CurrentProsperity < StandInLord.MAX_PROSPERITY);
            GameStart.press(GUIWndMain.instance.wnd.btnProsperity);
            _m_start.tickUntil(() => GUIWndProsperity.instance.isShow);
            // burning, the city recovers nothing: no recovery time shown, nor the bonus's popup's close before its button
            Assert.False(GUIWndProsperity.instance.wnd.recoveryTimeTxt.gameObject.activeInHierarchy || GUIWndProsperity.instance.wnd.perCloseBtn.activeInHierarchy);
            GameStart.press(GUIWndProsperity.instance.wnd.buyBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.True(_m_start.tipShown("FireExtinguishingTips1", from));
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => ProsperityModel.instance.CurrentProsperity == StandInLord.MAX_PROSPERITY && !MainCityModel.instance.Fire);
            Assert.False(_m_start.thrownSince(from));
            // nothing left to pay: the diamond line goes, and its count with it; nothing left to recover: the time's line, and its time
            _m_start.tickUntil(() => !GUIWndProsperity.instance.wnd.costDiamondGo.activeInHierarchy && !GUIWndProsperity.instance.wnd.recoveryTimeGo.activeInHierarchy);
            Assert.False(GUIWndProsperity.instance.wnd.recoveryDiamodTxt.gameObject.activeInHierarchy);
            Assert.False(GUIWndProsperity.instance.wnd.recoveryTimeTxt.gameObject.activeInHierarchy);
            GameStart.press(GUIWndProsperity.instance.wnd.closeBtn);

            // a fire left to burn goes out at its end
            _m_start.gameServer.burn(CharacterMgr.instance.PlayerId, 2);
            _m_start.tickUntil(() => MainCityModel.instance.Fire);
            _m_start.tickUntil(() => !MainCityModel.instance.Fire);
            _m_start.tickUntil(() => ProsperityModel.instance.CurrentProsperity >= StandInLord.PROSPERITY + 5, 15);
            float grown = ProsperityModel.instance.CurrentProsperity;
            _m_start.logInAgain();
            Assert.InRange(ProsperityModel.instance.CurrentProsperity, grown, StandInLord.MAX_PROSPERITY);
        }

        // War tokens from the top bar's war-token button: the item window's extra item (its icon shown, the war token's row), its buy
        // confirmed (7/7 of its ItemType): the tokens are filled to the VIP limit (100/15).
        [Fact]
        public void WarTokensAreBought()
        {
            buyWarTokens(_m_start);
        }

        /// <summary> the war tokens bought from the top bar's war-token button, as WarTokensAreBought does </summary>
        internal static void buyWarTokens(GameStart _start)
        {
            GameStart.press(GUIWndMain.instance.wnd.gUIMonoPlayerInfo.btnAP);
            _start.tickUntil(() => GUIWndItemUse.instance.isShow);
            Assert.True(GUIWndItemUse.instance.wnd.monoExtItem.monoItem.gameObject.activeInHierarchy);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage(EnumItemType.WarToken.ToString()), GUIWndItemUse.instance.wnd.monoExtItem.txtDes.text);
            GameStart.press(GUIWndItemUse.instance.wnd.monoExtItem.btnBuy);
            _start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _start.tickUntil(() => CurrencyMgr.instance.WarToken == StandInLord.WAR_TOKEN_LIMIT);
            GUIWndItemUse.instance.hideWnd();
        }

        // The daily login: 7/8 pushed after the user info opens its window in the city, whose own 7/8 gives the day
        // of the streak, the day's window shown.
        [Fact]
        public void TheDailyLoginWindowShowsTheDay()
        {
            _m_start.tickUntil(() => _m_start.sent("GC2GS_007_008_ContinueousLoginDay").Count > 0 && CharacterMgr.instance.IsHintDailyLogIn);
            Assert.Equal(StandInLord.LOGIN_DAYS, CharacterMgr.instance.ContinuousLandingNum);
            if (GUIWndEveryDayLoad.instance.isShow)
                GameStart.press(GUIWndEveryDayLoad.instance.wnd.btnClose);
        }

        // From a typed name that passed the check (7/2, LordWindowTests): the account has renamed once, so the
        // input shows the cost in diamonds and its confirm asks again; 1/12 names the lord.
        [Fact]
        public void TheLordIsRenamed()
        {
            LordWindowTests.typeAName(_m_start);
            Assert.True(GUIWndGeneralTextInput.instance.wnd.goCost.activeSelf);

            GameStart.press(GUIWndGeneralTextInput.instance.wnd.btnSure);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => CharacterMgr.instance.PlayerName == "Lord Tester");
            Assert.Equal(2, CharacterMgr.instance.ReNameTimes);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The portrait that is not the lord's is chosen and sent (13/5): the lord's head is it (the account keeps it for the
        // next login: LanguageJobTests); the portraits' frames read their heroes' items, no missing row.
        [Fact]
        public void TheLordsPortraitIsChanged()
        {
            int from = _m_start.log.Count;
            choosePortrait(_m_start, CharacterMgr.instance.HeadId == StandInMail.SECOND_ICON_ID ? StandInStartingCity.ICON_ID : StandInMail.SECOND_ICON_ID);
            Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("的数据不存在"));
        }

        /// <summary> the portrait _icon chosen in the lord window's portrait window, as the lord's head </summary>
        internal static void choosePortrait(GameStart _start, int _icon)
        {
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.changeIconBtn);
            _start.tickUntil(() => GUIWndPlayerIconSelect.instance.isShow);
            GUIMonoPlayerIconSelectItem[] icons = GUIWndPlayerIconSelect.instance.wnd.GetComponentsInChildren<GUIMonoPlayerIconSelectItem>();
            // the portraits in the grid's order, by their keys
            GameStart.press(icons[_icon - 1].selBtn);
            GameStart.press(GUIWndPlayerIconSelect.instance.wnd.comfirmBtn);
            _start.tickUntil(() => CharacterMgr.instance.HeadId == _icon);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The recharge window from the top bar's diamond button asks for the server (1/13): the login's server stays.
        [Fact]
        public void TheRechargeWindowKeepsTheLoginsServer()
        {
            int answers = _m_start.received("GC2GS_001_013_GetServerInfoRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.gUIMonoPlayerInfo.addDiamondBtn);
            _m_start.tickUntil(() => GuiWndRechargeGiftBagList.instance.isShow
                && _m_start.received("GC2GS_001_013_GetServerInfoRes").Count > answers);
            Assert.Equal(StandInStartingCity.SERVER_ID.ToString(), WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId);
            GuiWndRechargeGiftBagList.instance.hideWnd();
        }

        // The bag shows the account's items, its all tab the altar reels with their count. The gift, used, leaves the bag and adds its
        // speed-ups (so two or more are held, whatever the other jobs used); the speed-ups, tapped, are used from its details' use button
        // (6/1) through the batch window: one fewer is held. The random move roll, used, moves the lord's city. The hero tab's card tab lists the cards; a card's details show its description and its hero's camp.
        [Fact]
        public void AnItemIsUsedFromTheBag()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBackpack);
            _m_start.tickUntil(() => GUIWndBackpackView.instance.isShow);
            GUIMonoBackpackView bag = GUIWndBackpackView.instance.wnd;
            Assert.Contains(_bagGrid(), i => i.refId == StandInHeroes.ALTAR_REEL_ID && i.count == StandInHeroes.ALTAR_REELS);
            int held = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            _selectInBag(StandInMail.BAG_ITEM_ID, GUIWndBackpackView.instance.wnd.itemTog, GUIWndBackpackView.instance.wnd.itemBundleTog);
            Assert.True(GUIWndBackpackView.instance.wnd.itemDetails.btnUse.activeInHierarchy);
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            // the last one used, the selection is reset: the details offer no use for it (goBtnList hidden)
            Assert.False(bag.itemDetails.btnUse.activeInHierarchy);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.BAG_ITEM_ID) == 0
                && ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == held + StandInMail.GIFT_SPEED_UPS);
            // its answers dealt (the bundle gone, its speed-ups given), the details still name no item and offer no use
            Assert.True(bag.itemDetails.itemName.text == string.Empty && !bag.itemDetails.btnUse.activeInHierarchy);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);

            held += StandInMail.GIFT_SPEED_UPS;
            _selectInBag(StandInMail.SPEED_UP_ITEM_ID, GUIWndBackpackView.instance.wnd.itemTog, GUIWndBackpackView.instance.wnd.itemSpeedUpTog);
            Assert.True(GUIWndBackpackView.instance.wnd.itemDetails.btnUse.activeInHierarchy);
            // its details show none of a card's, a piece of equipment's, a piece's or an artifact's texts (their panels hidden)
            Assert.DoesNotContain(new[] { bag.itemDetails.txtHeroQuality, bag.itemDetails.txtHeroEnd, bag.itemDetails.txtBaseLevel, bag.itemDetails.txtBaseNumFrag,
                bag.itemDetails.txtUpgradeSkillInfo, bag.itemDetails.txtUpgradeGrowthSkillInfo }, t => t.gameObject.activeInHierarchy);
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndBatchUse.instance.isShow);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == held - 1);
            // the random move roll (the all tab, among the items no other tab lists), used and confirmed (another lord's team is garrisoned in the city): 5/10,
            // the roll gone (100/6) and the lord's city at the free place north of it (5/14)
            Vector2 home = CharacterMgr.instance.Pos;
            bag.itemTog.isOn = true;
            bag.itemAllTog.isOn = true;
            _m_start.ticks(2);
            // the grid (its lines side by side) dragged to the roll's line, which it lays out (and back after)
            GUIMonoBackpackGrid grid = GUIWndBackpackView.instance.BackpackGrid.wnd;
            int line = _bagGrid().FindIndex(i => i.refId == StandInWorldMap.RANDOM_MOVE_ITEM_ID);
            grid.gridAreaUIObj.anchoredPosition = new Vector2(-line * (grid.itemTemplate.width + grid.spaceSize.x), 0);
            _selectInBag(StandInWorldMap.RANDOM_MOVE_ITEM_ID);
            GameStart.press(bag.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInWorldMap.RANDOM_MOVE_ITEM_ID) == 0 && CharacterMgr.instance.Pos != home);
            Assert.Equal(home + new Vector2(0, StandInWorldMap.CITY_SIDE), CharacterMgr.instance.Pos);
            grid.gridAreaUIObj.anchoredPosition = Vector2.zero;

            // the hero tab and its card tab: the item tab goes off with its page (the tabs of one group), the grid lists the cards
            bag.HeroTog.isOn = true;
            bag.HeroCardTog.isOn = true;
            Assert.False(bag.itemTog.isOn || bag.itemGroup.gameObject.activeInHierarchy);
            Assert.True(bag.heroGroup.gameObject.activeInHierarchy);
            Assert.Equal(ItemMgr.instance.GetBackpackItemList(SLGGame.RefData.EnumItemType.HeroCard).Select(i => i.refId).OrderBy(i => i),
                _bagGrid().Select(i => i.refId).OrderBy(i => i));
            // a card, selected: its details name its hero's quality, in its colour (green), and his soldiers (the Actor row of his army)
            _selectInBag(StandInStartingCity.HERO_REF_ID);
            EnumHeroQuality quality = ActorTable.ActorsByKey(StandInStartingCity.HERO_REF_ID).HeroQuality;
            Assert.True(bag.itemDetails.itemName.gameObject.activeInHierarchy && bag.itemDetails.txtHeroQuality.gameObject.activeInHierarchy
                && bag.itemDetails.txtHeroArmy.gameObject.activeInHierarchy);
            Assert.Equal(SLGLanguageSqlite.instance.getLanguage("EnumHeroQuality_" + quality), bag.itemDetails.txtHeroQuality.text);
            Assert.StartsWith(DmConstant.DmColorStringGreen, bag.itemDetails.itemName.text);
            Assert.Equal(SLGLanguageSqlite.instance.getLanguage(ActorTable.ActorsByKey(StandInStartingCity.SOLDIER_ID).Name), bag.itemDetails.txtHeroArmy.text);
            // the card's description (its Item row's Des) and his camp (his Actor row's)
            Assert.DoesNotContain(new[] { bag.itemDetails.txtHeroDetail, bag.itemDetails.txtHeroClamp }, t => string.IsNullOrEmpty(t.text));
            // the cards' cells, reused from the bundles and speed-ups, and the card's details show no bundle's or speed-up's label (goSpecial hidden)
            Assert.DoesNotContain(bag.GetComponentsInChildren<GUIMonoBackpackItem>(), c => c.txtSpecial.gameObject.activeInHierarchy);
            GUIWndBackpackView.instance.hideWnd();
        }

        /// <summary> the rows the bag's grid lists (its cells show those in view) </summary>
        private static System.Collections.Generic.List<ItemReward> _bagGrid()
        {
            return HeroJobTests._part<System.Collections.Generic.List<ItemReward>>(GUIWndBackpackView.instance.BackpackGrid, "_m_lItemDataList");
        }

        /// <summary>
        /// the bag's tabs _tabs tapped, a tab and its sub-tab (the others of their groups go off), and the item _item selected
        /// once its grid lays it out the frame after (its blank grid lays out two)
        /// </summary>
        private void _selectInBag(int _item, params UnityEngine.UI.Toggle[] _tabs)
        {
            foreach (UnityEngine.UI.Toggle tab in _tabs)
                tab.isOn = true;
            _m_start.ticks(2);
            _m_start.tickUntil(() => null != GUIWndBackpackView.instance.BackpackGrid.getFirstItemWnd(i => i.ItemRewardData?.refId == _item));
            GameStart.press(GUIWndBackpackView.instance.BackpackGrid.getFirstItemWnd(i => i.ItemRewardData?.refId == _item).wnd.btnSelect);
        }

        // The equipment pieces (five held): one is sold from the bag's details through the sale window (6/5), its price in
        // gold (100/5) shown; the four left make two pieces of equipment: one merged from the merge window, which shows the
        // pieces, the other, tapped again, at once from the details (6/3): each joins the lord's equipment (100/2) and is shown, the pieces
        // are gone (100/6).
        [Fact]
        public void APieceIsSoldAndTheOthersMerged()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBackpack);
            _m_start.tickUntil(() => GUIWndBackpackView.instance.isShow);
            GUIMonoBackpackView bag = GUIWndBackpackView.instance.wnd;
            int from = _m_start.log.Count;
            _selectInBag(StandInMail.CHIP_ITEM_ID, bag.equipTog, bag.equipFragmentTog);
            int gold = CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Gold), equipment = ItemMgr.instance.equipList.Count;
            GameStart.press(bag.itemDetails.btnSell);
            _m_start.tickUntil(() => GUIWndResBundleBatchSell.instance.isShow);
            GameStart.press(GUIWndResBundleBatchSell.instance.wnd.btnSell);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.CHIP_ITEM_ID) == StandInMail.CHIPS - 1
                && CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Gold) == gold + StandInMail.ITEM_PRICE);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);

            GameStart.press(bag.itemDetails.btnCompound);
            _m_start.tickUntil(() => GUIWndItemMerge.instance.isShow);
            Assert.True(GUIWndItemMerge.instance.wnd.monoItem.gameObject.activeInHierarchy);
            GameStart.press(GUIWndItemMerge.instance.wnd.btnMerge);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.CHIP_ITEM_ID) == StandInMail.CHIPS_A_PIECE);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            _selectInBag(StandInMail.CHIP_ITEM_ID);
            GameStart.press(bag.itemDetails.btnCompound);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.CHIP_ITEM_ID) == 0
                && ItemMgr.instance.equipList.Count == equipment + 2);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndBackpackView.instance.hideWnd();
        }

        // The wood bundles held are used together (6/1) from the wood window of the main window through their row's batch window,
        // which shows the bundle and none of the cost mode's parts; none held, one is bought and used at once (6/2):
        // what it gives is shown (the wood, by its type's Item row) and the wood rises by it (100/5).
        [Fact]
        public void AnItemIsBoughtAndUsed()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnWood);
            _m_start.tickUntil(() => GUIWndResBundleUse.instance.isShow);
            // the gold tab lists no bundle (none of gold); the wood tab, tapped back, the wood bundle (the tabs are one group)
            GUIMonoResBundleUse bundles = GUIWndResBundleUse.instance.wnd;
            foreach (UnityEngine.UI.Toggle tab in new[] { bundles.tgGold, bundles.tgWood })
            {
                tab.isOn = true;
                Assert.Equal(tab == bundles.tgWood ? 1 : 0, bundles.ResBundleUseContainerMono.itemContainer.GetComponentsInChildren<GUIMonoResBundleUseItem>().Length);
            }
            // the tab mode shows none of the cost mode's parts (goShowRes: the cost, its icon and its set of resource counts)
            Assert.False(bundles.txtCostRes.gameObject.activeInHierarchy || bundles.imgIcon.gameObject.activeInHierarchy || bundles.goldNumTxt2.gameObject.activeInHierarchy);
            GUIMonoResBundleUseItem bundle = bundles.ResBundleUseContainerMono.itemContainer.GetComponentsInChildren<GUIMonoResBundleUseItem>().First();
            int wood = CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Wood), held = ItemMgr.instance.GetItemCount(StandInMail.BUNDLE_ITEM_ID);
            GameStart.press(bundle.btnBatchUse);
            _m_start.tickUntil(() => GUIWndResBundleBatchUse.instance.isShow);
            Assert.True(GUIWndResBundleBatchUse.instance.wnd.guiMonoBackpackItem.gameObject.activeInHierarchy);
            // opened from a tab, it shows none of the cost mode's parts (goShowRes: the cost, its icon and the count held)
            Assert.False(GUIWndResBundleBatchUse.instance.wnd.txtResCost.gameObject.activeInHierarchy || GUIWndResBundleBatchUse.instance.wnd.imgResIcon.gameObject.activeInHierarchy);
            GameStart.press(GUIWndResBundleBatchUse.instance.wnd.btnAdd);
            GameStart.press(GUIWndResBundleBatchUse.instance.wnd.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.BUNDLE_ITEM_ID) == 0
                && CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Wood) == wood + held * StandInMail.BUNDLE_WOOD);
            wood += held * StandInMail.BUNDLE_WOOD;
            GameStart.press(bundle.btnBuy);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Wood) == wood + StandInMail.BUNDLE_WOOD);
            GUIMonoBackpackItem shown = GUIWndItemReceive.instance.wnd.itemReceiveGridSingle.itemContainer.GetComponentsInChildren<GUIMonoBackpackItem>(true).Single();
            Assert.Contains(SLGLanguageSqlite.instance.GetLanguage("Wood"), shown.name.text);
            Assert.Equal(StandInMail.BUNDLE_WOOD.ToString(), shown.number.text);
            Assert.Contains(_m_start.sent("GC2GS_006_002_ItemBuyToUse"), l => l.Contains(StandInMail.BUNDLE_ITEM_ID.ToString()));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndResBundleUse.instance.hideWnd();
        }
    }
}

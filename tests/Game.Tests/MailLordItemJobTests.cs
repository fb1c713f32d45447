using System.Linq;
using GarvaFen;
using SLGGame;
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

        /// <summary> the mail list from the main window, and a mail opened as its row opens it (GUIWndMailListItem.ReadMail) </summary>
        private MailInfo _openMail(string _title)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnMail);
            _m_start.tickUntil(() => GUIWndMailList.instance.isShow);
            MailInfo mail = _mail(_title);
            GUIWndSystemMail.instance.OpenWnd(mail);
            _m_start.tickUntil(() => GUIWndSystemMail.instance.isShow);
            return mail;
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
        // gift's GiftBundle row), give their speed-ups; a mail is kept (11/5); a mail is deleted (11/4).
        [Fact]
        public void AMailsItemsAreTakenAMailKeptAndOneDeleted()
        {
            MailInfo gift = _openMail(StandInMail.GIFT_MAIL);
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
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndBatchUse.instance.isShow);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnAdd);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.MAIL_ITEM_ID) == held
                && ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == speedUps + StandInMail.MAIL_ITEMS * StandInMail.MAIL_GIFT_SPEED_UPS);
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("礼品表不存在") || l.Contains("[Exception]"));
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndBackpackView.instance.hideWnd();

            MailInfo keep = _openMail(StandInMail.KEEP_MAIL);
            GameStart.press(GUIWndSystemMail.instance.wnd.btnCollect);
            _m_start.tickUntil(() => keep.isCollect);
            _closeMail();

            _openMail(StandInMail.OLD_MAIL);
            GameStart.press(GUIWndSystemMail.instance.wnd.btnDel);
            _m_start.tickUntil(() => !MailMgr.instance.mailInfoDic.Values.Any(m => m.title == StandInMail.OLD_MAIL));
            _closeMail();
        }

        /// <summary> the war report, opened from the list as its row opens it (11/8 for its content) </summary>
        private MailInfo _openReport()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnMail);
            _m_start.tickUntil(() => GUIWndMailList.instance.isShow);
            MailInfo report = MailMgr.instance.mailInfoDic.Values.First(m => m.mailMainType == MailMainType.WarReport);
            GUIWndMailBattleRecord.instance.GetRecordInfoOpenWnd(report);
            _m_start.tickUntil(() => GUIWndMailBattleRecord.instance.isShow);
            return report;
        }

        // The report's content (11/8) shows the teams' outline; its replay (2/3) enters the replay stage, and
        // quitting the replay goes back to the city and the report.
        [Fact]
        public void AWarReportOpensAndItsBattleIsReplayed()
        {
            MailInfo report = _openReport();
            Assert.NotNull(report.mailDataRecord);
            Assert.NotEqual(0, report.detailsID);

            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnRePlay);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is ReplayBattleStage);
            Assert.Equal(StandInMail.BATTLE_SEED, MailMgr.instance.MailBattleRecord.Head.RandomSeed);
            Assert.Same(report, MailMgr.instance.CurPlayMailInfo);

            // the battle window's pause (its HUD stays a blank view here): the pause window, quit
            _m_start.tickUntil(() => SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle != null);
            Assert.True(SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.meta.isReplay);
            GUIWndBattlePause.instance.ShowWnd(0);
            _m_start.tickUntil(() => GUIWndBattlePause.instance.isShow);
            GameStart.press(GUIWndBattlePause.instance.wnd.btnQuit);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is WCGGStageMain && GUIWndMailBattleRecord.instance.isShow, 30);
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnClose);
            GUIWndMailList.instance.hideWnd();
            _m_start.mainSceneInitedAgain();
        }

        // A report is shared to the world chat (11/12): the lord's line in that channel carries it; the shared report
        // opens as that chat row opens it (GUIWndChatInfoItem: 11/13 gives the mail, its window opens).
        [Fact]
        public void AWarReportIsShared()
        {
            MailInfo report = _openReport();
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
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnClose);
            GUIWndMailList.instance.hideWnd();
        }

        private void _openLord()
        {
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
        }

        // The lord window shows the lord's name, level and exp (PlayerExp); its power window lists the
        // power of each kind (13/8).
        [Fact]
        public void TheLordsProfileAndPowerShow()
        {
            _openLord();
            GUIMonoPlayerInfoDetail detail = GUIWndPlayerInfoDetail.instance.wnd;
            Assert.Equal(CharacterMgr.instance.PlayerName, detail.playerInfoItem.nameTxt.text);
            Assert.Equal(CharacterMgr.instance.PlayerLevel.ToString(), detail.playerInfoItem.expLevelTxt.text);

            GameStart.press(detail.iteriorItem.strengthBtn);
            _m_start.tickUntil(() => GUIWndPlayerStrengthPoint.instance.isShow);
            // a row for each kind of power
            Assert.NotEmpty(GUIWndPlayerStrengthPoint.instance.wnd.PlayerStrengthPointContainerMono.itemContainer.GetComponentsInChildren<GUIMonoPlayerStrengthPointItem>(true));
            GUIWndPlayerStrengthPoint.instance.hideWnd();
            GameStart.press(detail.closeBtn);
        }

        // From a typed name that passed the check (7/2, LordWindowTests): the account has renamed once, so the
        // input shows the cost in diamonds and its confirm asks again; 1/12 names the lord.
        [Fact]
        public void TheLordIsRenamed()
        {
            new LordWindowTests(_m_start).ATypedNameReachesTheNameCheck();
            Assert.True(GUIWndGeneralTextInput.instance.wnd.goCost.activeSelf);

            GameStart.press(GUIWndGeneralTextInput.instance.wnd.btnSure);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => CharacterMgr.instance.PlayerName == "Lord Tester");
            Assert.Equal(2, CharacterMgr.instance.ReNameTimes);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The second portrait is chosen and sent (13/5): the lord's head is it.
        [Fact]
        public void TheLordsPortraitIsChanged()
        {
            _openLord();
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.changeIconBtn);
            _m_start.tickUntil(() => GUIWndPlayerIconSelect.instance.isShow);
            GUIMonoPlayerIconSelectItem[] icons = GUIWndPlayerIconSelect.instance.wnd.GetComponentsInChildren<GUIMonoPlayerIconSelectItem>();
            // the portraits in the grid's order: the second is not the lord's
            GameStart.press(icons[1].selBtn);
            GameStart.press(GUIWndPlayerIconSelect.instance.wnd.comfirmBtn);
            _m_start.tickUntil(() => CharacterMgr.instance.HeadId == StandInMail.SECOND_ICON_ID);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        // The bag shows the account's items; the speed-ups, tapped, are used from its details (6/1) through
        // the batch window: one fewer is held. The gift, used, leaves the bag and adds its speed-ups.
        [Fact]
        public void AnItemIsUsedFromTheBag()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBackpack);
            _m_start.tickUntil(() => GUIWndBackpackView.instance.isShow);
            int held = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            _selectInBag(StandInMail.SPEED_UP_ITEM_ID, GUIWndBackpackView.instance.wnd.itemTog, GUIWndBackpackView.instance.wnd.itemSpeedUpTog);
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndBatchUse.instance.isShow);
            GameStart.press(GUIWndBatchUse.instance.wnd.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == held - 1);

            _selectInBag(StandInMail.BAG_ITEM_ID, GUIWndBackpackView.instance.wnd.itemTog, GUIWndBackpackView.instance.wnd.itemBundleTog);
            GameStart.press(GUIWndBackpackView.instance.wnd.itemDetails.btnUse);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.BAG_ITEM_ID) == 0
                && ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID) == held - 1 + StandInMail.GIFT_SPEED_UPS);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndBackpackView.instance.hideWnd();
        }

        /// <summary>
        /// the bag's tabs _tabs tapped, a tab and its sub-tab (the others go off, as in their tab groups: a blank view's tabs
        /// have none), and the item _item selected once its grid lays it out the frame after (a blank view's grid lays out two)
        /// </summary>
        private void _selectInBag(int _item, params UnityEngine.UI.Toggle[] _tabs)
        {
            GUIMonoBackpackView bag = GUIWndBackpackView.instance.wnd;
            foreach (UnityEngine.UI.Toggle tab in new[] { bag.itemTog, bag.equipTog, bag.itemAllTog, bag.itemResourceTog, bag.itemBuffTog, bag.itemBundleTog,
                bag.itemSpeedUpTog, bag.itemOtherTog, bag.equipFragmentTog })
                tab.isOn = false;
            foreach (UnityEngine.UI.Toggle tab in _tabs)
                tab.isOn = true;
            _m_start.ticks(2);
            _m_start.tickUntil(() => null != GUIWndBackpackView.instance.BackpackGrid.getFirstItemWnd(i => i.ItemRewardData?.refId == _item));
            GameStart.press(GUIWndBackpackView.instance.BackpackGrid.getFirstItemWnd(i => i.ItemRewardData?.refId == _item).wnd.btnSelect);
        }

        // The equipment pieces (three held): one is sold from the bag's details through the sale window (6/5), its price in
        // gold (100/5) shown; the two left make one piece of equipment, merged at once from the details (6/3): it joins the
        // lord's equipment (100/2) and is shown, the pieces are gone (100/6).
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
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.CHIP_ITEM_ID) == 0
                && ItemMgr.instance.equipList.Count == equipment + 1);
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("[Exception]"));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndBackpackView.instance.hideWnd();
        }

        // A wood bundle not held is bought and used at once (6/2) from the wood window of the main window:
        // what it gives is shown (the wood, by its type's Item row) and the wood rises by it (100/5).
        [Fact]
        public void AnItemIsBoughtAndUsed()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnWood);
            _m_start.tickUntil(() => GUIWndResBundleUse.instance.isShow);
            GUIMonoResBundleUseItem bundle = GUIWndResBundleUse.instance.wnd.ResBundleUseContainerMono.itemContainer.GetComponentsInChildren<GUIMonoResBundleUseItem>(true).First();
            int wood = CurrencyMgr.instance.GetItemValue(SLGGame.RefData.EnumItemType.Wood);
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

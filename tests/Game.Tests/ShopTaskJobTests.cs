using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using GarvaFen;
using LitJson;
using SLGGame;
using SLGGame.RefData;
using StandInBilling;
using StandInServers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("GameStart")]
    public class ShopTaskJobTests
    {
        private readonly GameStart _m_start;

        public ShopTaskJobTests(GameStart _start) { _m_start = _start; }

        // The market's menu opens the hero shop, which loads its goods (21/1; its currency row's button shows the coin's sources); a refresh (21/2) uses
        // one free refresh (the paid one's price not shown), and buying the goods (21/3) through the buy window counts the purchase,
        // puts its item in the bag (100/2) and reaches the hero-shop buy task (100/30); with the free refreshes used, a
        // refresh is a paid one, its price shown. The merchant's page shows no currency row. The merchant's goods (21/1, its slot and item shown), locked by its lock button (21/4), stay locked on a
        // refresh (21/2), and unlocked (21/5) stay so. Reopened, the shop is on the hero shop and its merchant tab goes to the merchant at one tap.
        [Fact]
        public void TheHeroShopSellsItsGoods()
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Market), null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.marketBtn);
            _m_start.tickUntil(() => GUIWndShop.instance.isShow && ShopMgr.instance.GetGoodsList(EnumShopType.HeroShop).Count == 1);

            GUIMonoShop shop = GUIWndShop.instance.wnd;
            // the currency row's button: the source window, showing the coin it lists the sources of
            GameStart.press(shop.btnCurrency);
            _m_start.tickUntil(() => GUIWndSource.instance.isShow);
            Assert.True(GUIWndSource.instance.wnd.monoItem.gameObject.activeInHierarchy);
            // a coin, no bundle or speed-up: no quantity or time label (goSpecial's)
            Assert.False(GUIWndSource.instance.wnd.monoItem.txtSpecial.gameObject.activeInHierarchy);
            GameStart.press(GUIWndSource.instance.wnd.btnClose);
            // a free refresh left: the paid refresh's cost (its tokens, its diamonds) is not shown
            Assert.False(shop.txtRefresh.gameObject.activeInHierarchy || shop.txtDiaRefresh.gameObject.activeInHierarchy);
            int refreshes = ShopMgr.instance.GetRefreshTimes(EnumShopType.HeroShop);
            GameStart.press(GUIWndShop.instance.wnd.btnRefresh);
            _m_start.tickUntil(() => ShopMgr.instance.GetRefreshTimes(EnumShopType.HeroShop) == refreshes + 1);

            GoodsInfo goods = ShopMgr.instance.GetGoodsList(EnumShopType.HeroShop)[0];
            int bought = goods.purchaseTimes, held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndShop.instance.ShopContainer.ItemList[0].wnd.btnBuy);
            _m_start.tickUntil(() => GUIWndRechargeShopItemUse.instance.isShow);
            GameStart.press(GUIWndRechargeShopItemUse.instance.wnd.btnBuy);
            _m_start.tickUntil(() => ShopMgr.instance.GetGoodsList(EnumShopType.HeroShop)[0].purchaseTimes == bought + 1);
            Assert.Equal(held + 1, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            Assert.Equal(StandInShop.GOODS_ID, goods.goodsId);
            // the buy reaches the next main-line task (unless AReachedTasksRewardIsTaken, run first, took it)
            _m_start.tickUntil(() => !TaskNewMgr.instance.mainLineTaskDic.TryGetValue(StandInShop.TASK_NEXT, out var next) || next.state == TaskStatusType.Reach);
            // the free refreshes used up, the next one is paid: none free is left, and the paid one is counted
            for (int used = ShopMgr.instance.GetRefreshTimes(EnumShopType.HeroShop); used <= StandInShop.FREE_REFRESHES; used++)
            {
                int answers = _m_start.received("GC2GS_021_002_HandRefShopInfoRes").Count;
                GameStart.press(GUIWndShop.instance.wnd.btnRefresh);
                _m_start.tickUntil(() => _m_start.received("GC2GS_021_002_HandRefShopInfoRes").Count == answers + 1);
            }
            Assert.Equal("0/" + StandInShop.FREE_REFRESHES, GUIWndShop.instance.wnd.txtTimes.text);
            Assert.Equal(1, ShopMgr.instance.GetRefreshDiaTimes(EnumShopType.HeroShop));
            Assert.True(shop.txtDiaRefresh.gameObject.activeInHierarchy);

            // the merchant's page shows a slot a goods, its lock button pressed
            GUIWndShop.instance.wnd.tgMerchantman.isOn = true;
            GUIMonoMerchantmanItem[] slots = null;
            _m_start.tickUntil(() => ShopMgr.instance.GetGoodsList(EnumShopType.MerchantMan).Count == 1
                && (slots = GUIWndShop.instance.wnd.monoMerchantmanItemList.Where(i => i.gameObject.activeInHierarchy).ToArray()).Length == 1);
            // without the hero shop's coins (its currency row hidden)
            Assert.True(slots[0].normalItem.monoItem.gameObject.activeInHierarchy && !shop.txtCurrency.gameObject.activeInHierarchy);
            foreach (bool locked in new[] { true, false })
            {
                GameStart.press(slots[0].normalItem.btnLock);
                _m_start.tickUntil(() => _m_start.received(locked ? "GC2GS_021_004_LockGoodsRes" : "GC2GS_021_005_UnlockGoodsRes").Count == 1);
                GameStart.press(GUIWndShop.instance.wnd.btnRefresh);
                _m_start.tickUntil(() => ShopMgr.instance.GetGoodsList(EnumShopType.MerchantMan)[0].isLock == locked && slots[0].normalItem.goLock.activeSelf == locked);
            }

            // reopened on the hero shop, the merchant's tab shows its shop at one tap
            GameStart.press(GUIWndShop.instance.wnd.btnClose);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.marketBtn);
            _m_start.tickUntil(() => GUIWndShop.instance.isShow && ShopMgr.instance.CurShopType == EnumShopType.HeroShop);
            GUIWndShop.instance.wnd.tgMerchantman.isOn = true;
            Assert.Equal(EnumShopType.MerchantMan, ShopMgr.instance.CurShopType);
            GameStart.press(GUIWndShop.instance.wnd.btnClose);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
        }

        // The trigger gift pushed after the login (100/54) gives its free part (30/2) into the bag; the gift list
        // (30/1) opens on the limited-time sale, where the sale gift is.
        [Fact]
        public void AGiftsFreePartIsTaken()
        {
            GameStart.press(GUIWndMain.instance.wnd.triggerGiftBtn);
            _m_start.tickUntil(() => GuiWndTriggerGiftBag.instance.isShow);
            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GuiWndTriggerGiftBag.instance.wnd.oneRewardBuyBtn);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.TriggerGiftList[0].getFreeItemsStage() == 2);
            Assert.Equal(held + 1, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GuiWndTriggerGiftBag.instance.wnd.closeBtn);

            GameStart.press(GUIWndMain.instance.wnd.RechargeGiftBagBtn);
            _m_start.tickUntil(() => GuiWndRechargeGiftBagList.instance.isShow && GuiWndRechargeGiftBagList.instance.wnd.limitTimeSaleTog.isOn);
            GameStart.press(GuiWndRechargeGiftBagList.instance.wnd.closeBtn);
        }

        // The gift list's tabs each show their page. Its daily free gift (100/60 after the login: not taken): its button takes it (30/5), what it
        // gives is shown and in the bag, and the push (100/60) marks it taken.
        [Fact]
        public void TheDailyFreeGiftIsTaken()
        {
            GameStart.press(GUIWndMain.instance.wnd.RechargeGiftBagBtn);
            GuiMonoSubRechargeGift sale = null;
            _m_start.tickUntil(() => GuiWndRechargeGiftBagList.instance.isShow && (sale = GuiWndRechargeGiftBagList.instance.wnd.rechargeGiftWnd).gameObject.activeSelf);
            // the diamond gifts' tab shows its page only; the sale's, tapped back, the sale again (the tabs are one group)
            GuiMonoRechargeGiftBagList gifts = GuiWndRechargeGiftBagList.instance.wnd;
            gifts.diamondGiftTog.isOn = true;
            Assert.False(gifts.limitTimeSaleTog.isOn || sale.gameObject.activeSelf || !gifts.diamondGiftWnd.gameObject.activeSelf);
            gifts.limitTimeSaleTog.isOn = true;
            Assert.True(sale.gameObject.activeSelf && !gifts.diamondGiftWnd.gameObject.activeSelf);
            Assert.True(sale.dayRewardBtn.activeSelf);
            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(sale.dayRewardBtn);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.IsGetRechargeDailyReward && GUIWndItemReceive.instance.isShow);
            Assert.Equal(held + StandInShop.DAILY_GIFT_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            Assert.True(sale.dayRewardGetGo.activeSelf && !sale.dayRewardBtn.activeSelf);
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GameStart.press(GuiWndRechargeGiftBagList.instance.wnd.closeBtn);
        }

        // The month cards pushed after the login (100/56) show as not bought. The hero card's buy button buys through the
        // pay manager (an order of the pay server, then the store): the store answers unpaid, and the card stays unbought.
        // Set paid by this test, the purchase is handed to the pay server, whose grant the game server pushes (100/55:
        // bought); its token pays for no other order; the card's claim then takes its daily reward (30/4), shown and in the
        // bag, and the card is taken for today. The king card, bought paid too, lets its hero card pick a hero of the
        // picker's (30/3): the card shows it, and after a new login the month cards pushed (100/56) still name it.
        [Fact]
        public void ABoughtMonthCardsDailyRewardIsTaken()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnActivity);
            _m_start.tickUntil(() => GUIWndActivity.instance.isShow);
            GameStart.press(GUIWndActivity.instance.wnd.monthlyCardGo);
            _m_start.tickUntil(() => GuiWndMonthlyCard.instance.isShow);
            GuiMonoMonthlyCard card = GuiWndMonthlyCard.instance.wnd;
            Assert.Equal(2, RechargeGiftMgr.instance.MonthlyCardInfos.Count);

            GameStart.press(card.heroMonthlyCardBuyBtn);
            _m_start.tickUntil(() => { lock (_m_start.log) return _m_start.log.Exists(l => l.Contains("购买返回信息:{\"result\":1}")); });
            _m_start.ticks(10);
            Assert.Equal(0, RechargeGiftMgr.instance.GetMonthlyCardStage(StandInShop.HERO_MONTH_CARD));
            Assert.True(card.heroMonthlyCardBuyBtn.activeSelf);

            StandInStore.paid = true;
            _m_start.ticks(100);   // the pay manager takes no second buy within 2 s
            GameStart.press(card.heroMonthlyCardBuyBtn);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.GetMonthlyCardStage(StandInShop.HERO_MONTH_CARD) == 1 && card.heroMonthlyCardRewardBtn.activeSelf);
            StandInStore.paid = false;
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);   // a paid guest is asked to bind the account, under its own title
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("$Bind_on_Accoun"), GUIWndGeneralConfirm.instance.wnd.txtTitle.text);
            GUIWndGeneralConfirm.instance.hideWnd();

            // the paid purchase's token handed on again with an order of the king card: not granted, one token one order
            string token;
            lock (_m_start.log)
                token = Regex.Match(string.Join("\n", _m_start.log), "\"result\":0,\"token\":\"(\\w+)\"").Groups[1].Value;
            string pay = ALSOGlobalSetting.Instance.platInfo.phpUrlForLoginList[0];
            using (HttpClient http = new HttpClient())
            {
                string post(string _path, params string[] _form) => http.PostAsync(pay + _path, new FormUrlEncodedContent(
                    new Dictionary<string, string> { { _form[0], _form[1] }, { _form[2], _form[3] } })).Result.Content.ReadAsStringAsync().Result;
                string order = JsonMapper.ToObject(post(StandInPay.ORDER, "cid", CharacterMgr.instance.PlayerId.ToString(), "productid",
                    StandInShop.KING_MONTH_CARD.ToString()))["cporderid"].ToString();
                Assert.Equal(0, (int)JsonMapper.ToObject(post(StandInPay.VERIFY + "b", "gameOrderId", order, "token", token))["state"]);
            }
            _m_start.ticks(10);
            Assert.Equal(0, RechargeGiftMgr.instance.GetMonthlyCardStage(StandInShop.KING_MONTH_CARD));

            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(card.heroMonthlyCardRewardBtn);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && card.heroMonthlyCardGetGo.activeSelf
                && ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM) == held + StandInShop.HERO_CARD_DAILY_ITEMS);
            Assert.Single(_m_start.sent("GC2GS_030_004_GainMonthGiftItems"));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);

            int from = _m_start.log.Count;
            StandInStore.paid = true;
            _m_start.ticks(100);
            GameStart.press(card.kingMonthlyCardBuyBtn);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.GetMonthlyCardStage(StandInShop.KING_MONTH_CARD) == 1);
            StandInStore.paid = false;
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GUIWndGeneralConfirm.instance.hideWnd();
            GameStart.press(card.heroCardNullGo);
            var heroes = (GUIWndMonthlyCardHeroSelectGrid)typeof(GuiWndMonthlyCard).GetField("heroSelectGrid",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(GuiWndMonthlyCard.instance);
            // the heroes' cells only: not the grid's cell template, an empty cell
            Assert.False(card.heroSelectGrid.itemTemplate.gameObject.activeInHierarchy);
            GameStart.press(heroes.getIndexItem(0).wnd.gameObject);
            int hero = heroes.selectActorId;
            Assert.Contains(hero, new[] { StandInStartingCity.HERO_REF_ID, StandInHeroes.SECOND_HERO_ID });
            GameStart.press(card.selectHeroBtn);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.MonthlyCardHeroCardId == hero && card.heroCardBtn.activeSelf);
            GameStart.press(card.closeBtn);
            GameStart.press(GUIWndActivity.instance.wnd.btnClose);
            Assert.False(_m_start.thrownSince(from));
            from = _m_start.log.Count;
            _m_start.logInAgain();
            lock (_m_start.log)
                Assert.Contains("HeroCard: " + hero, _m_start.log.Skip(from).First(l => l.Contains("S -> C: GC2GS_100_056_MonthGiftListNoticeRes ")));
        }

        // The seven-day sign-in (28/11 after the login) gives the first day's reward (28/13) into the
        // bag, and the day is taken.
        [Fact]
        public void TheSignInsFirstDayIsTaken()
        {
            GameStart.press(GUIWndMain.instance.wnd.sevenDayRewardBtn);
            _m_start.tickUntil(() => GuiWndDailyCheckin.instance.isShow);
            // a blank grid lays out no day (its template has no size): day 1's button sends this
            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            RechargeGiftMgr.instance.SendGetSevenDayReward(1);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.SevenDayRewardState[0] == 2);
            Assert.Equal(held + 1, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GuiWndDailyCheckin.instance.wnd.closeBtn);
        }

        // The task list (24/1 at the login) shows its main-line and activity tabs' lists apart; it has a reached task; the main window's receive button
        // takes its reward (24/2) into the bag, and the task leaves the list (100/30): the next one is recommended; taken too, none is.
        [Fact]
        public void AReachedTasksRewardIsTaken()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnTask);
            _m_start.tickUntil(() => GUIWndTaskListNew.instance.isShow);
            // each tab shows its own parts only, and the activity tab comes back
            GUIMonoTaskListNew list = GUIWndTaskListNew.instance.wnd;
            GameObject[] mainline = { list.monoTaskMainlineGrid.gameObject },
                activity = { list.monoTaskActivityContainer.gameObject, list.sliderTask.gameObject };
            list.togMainLine.isOn = true;
            Assert.True(mainline.All(g => g.activeInHierarchy) && !activity.Any(g => g.activeInHierarchy));
            // the receive and recommended task items hold no task: no code fills or shows them
            Assert.False(list.monoReceiveTask.gameObject.activeInHierarchy || list.monoRecommendTask.gameObject.activeInHierarchy);
            list.togActivity.isOn = true;
            Assert.True(!mainline.Any(g => g.activeInHierarchy) && activity.All(g => g.activeInHierarchy));
            GameStart.press(list.btnClose);
            Assert.Equal(StandInShop.TASK_DONE, TaskNewMgr.instance.recommendTask.refId);

            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndMain.instance.wnd.btnTaskReceive);
            _m_start.tickUntil(() => !TaskNewMgr.instance.mainLineTaskDic.ContainsKey(StandInShop.TASK_DONE));
            Assert.Equal(held + 2, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            Assert.Equal(StandInShop.TASK_NEXT, TaskNewMgr.instance.recommendTask.refId);
            // the next one, reached by a buy in the hero shop (unless an earlier buy there reached it), taken too: no main-line
            // task is left to recommend, and the task bar's receive button goes with its text
            if (TaskNewMgr.instance.recommendTask.state == TaskStatusType.UnReach)
                _buyTheHeroShopsGoods(() => TaskNewMgr.instance.recommendTask.state == TaskStatusType.Reach);
            GameStart.press(GUIWndMain.instance.wnd.btnTaskReceive);
            _m_start.tickUntil(() => TaskNewMgr.instance.mainLineTaskDic.Count == 0 && null == TaskNewMgr.instance.recommendTask);
            Assert.False(GUIWndMain.instance.wnd.btnTaskReceive.activeInHierarchy);
        }

        /// <summary> the hero shop's goods bought, the shop opened by the market's menu, until _reached (a task the buy reaches) </summary>
        private void _buyTheHeroShopsGoods(System.Func<bool> _reached)
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Market), null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.marketBtn);
            _m_start.tickUntil(() => GUIWndShop.instance.isShow && ShopMgr.instance.GetGoodsList(EnumShopType.HeroShop).Count == 1);
            GameStart.press(GUIWndShop.instance.ShopContainer.ItemList[0].wnd.btnBuy);
            _m_start.tickUntil(() => GUIWndRechargeShopItemUse.instance.isShow);
            GameStart.press(GUIWndRechargeShopItemUse.instance.wnd.btnBuy);
            _m_start.tickUntil(_reached);
            GameStart.press(GUIWndShop.instance.wnd.btnClose);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
        }

        // The task list (24/1) shows the task activity's box reached; the box opens its rewards, whose receive button takes
        // them (24/3): in the bag, and the box taken (100/31). The guide's chapter, its reward reached (24/1), opens as the
        // main window's chapter button has it opened once the tutorial it asks ends (tutorials off: the test runs that end's action);
        // its receive button takes the reward (24/4): in the bag, and the next chapter (100/39) shows the reward window, whose
        // close begins it: the task bar's unlock display plays to its end (the unlock window shown, the GuideTask row's icon
        // and text), and its guide task is pushed (100/40). That task is a hero-shop buy: the market's goods bought reaches it
        // (100/30), and its row in the chapter's window takes its reward (24/2). The window reads the chapter's guide tasks (24/1)
        // and shows the reward's state: after a new login the task is taken, the reward reached; taken (24/4), the last chapter's
        // reward window shows, and once closed the main window's chapter entry goes.
        [Fact]
        public void TheTaskBoxAndTheChaptersRewardAreTaken()
        {
            int from = _m_start.log.Count;
            GameStart.press(GUIWndMain.instance.wnd.btnTask);
            _m_start.tickUntil(() => GUIWndTaskListNew.instance.isShow);
            GUIMonoTaskBoxItem box = GUIWndTaskListNew.instance.wnd.monoRewardItemList.Single();
            Assert.True(box.goOpenedBox.activeSelf);
            GameStart.press(box.btnClick);
            _m_start.tickUntil(() => GUIWndRewardBagInfo.instance.isShow && GUIWndRewardBagInfo.instance.wnd.btnCanReceive.activeSelf);
            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndRewardBagInfo.instance.wnd.btnCanReceive);
            _m_start.tickUntil(() => box.goAchieve.activeSelf && GUIWndItemReceive.instance.isShow);
            Assert.Equal(held + StandInShop.TASK_BOX_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GameStart.press(GUIWndTaskListNew.instance.wnd.btnClose);

            GameStart.press(GUIWndMain.instance.wnd.btnTutorial);
            TutorialMgr.instance.chapterAction();
            _m_start.tickUntil(() => GUIWndNoviceGuideChapter.instance.isShow && GUIWndNoviceGuideChapter.instance.wnd.btnRec.activeSelf);
            Assert.False(GUIWndNoviceGuideChapter.instance.wnd.goUnReach.activeSelf);
            GameStart.press(GUIWndNoviceGuideChapter.instance.wnd.btnRec);
            _m_start.tickUntil(() => GUIWndNoviceGuideChapterReward.instance.isShow);
            Assert.Equal(held + StandInShop.TASK_BOX_ITEMS + StandInShop.CHAPTER_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndNoviceGuideChapterReward.instance.wnd.btnClose);
            Assert.Equal(StandInShop.CHAPTER + 1, TaskNewMgr.instance.curGuideTaskChapter);
            _m_start.tickUntil(() => GUIWndBtnUnLock.instance.isShow);
            _m_start.tickUntil(() => !GUIWndBtnUnLock.instance.isShow && !UnlockFunctionMgr.instance.isUnlocking, 30);
            Assert.False(_m_start.thrownSince(from));

            _buyTheHeroShopsGoods(() => TaskNewMgr.instance.guideTaskList.Single().state == TaskStatusType.Reach);
            GameStart.press(GUIWndMain.instance.wnd.btnTutorial);
            TutorialMgr.instance.chapterAction();
            _m_start.tickUntil(() => GUIWndNoviceGuideChapter.instance.isShow);
            held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(HeroJobTests._part<GUIWndTaskListNewContainer>(GUIWndNoviceGuideChapter.instance, "_m_wGUIWndTaskContainer").taskItemList
                .Single(r => r.wnd.btnReceive.activeInHierarchy).wnd.btnReceive);
            _m_start.tickUntil(() => TaskNewMgr.instance.guideTaskList.Single().state == TaskStatusType.Recieved);
            Assert.Equal(held + 2, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndNoviceGuideChapter.instance.wnd.btnClose);

            _m_start.logInAgain();
            GameStart.press(GUIWndMain.instance.wnd.btnTutorial);
            TutorialMgr.instance.chapterAction();
            _m_start.tickUntil(() => GUIWndNoviceGuideChapter.instance.isShow);
            Assert.Equal(StandInShop.guideTask(StandInShop.CHAPTER + 1), TaskNewMgr.instance.guideTaskList.Single().refId);
            Assert.Equal(TaskStatusType.Recieved, TaskNewMgr.instance.guideTaskList.Single().state);
            Assert.True(GUIWndNoviceGuideChapter.instance.wnd.btnRec.activeSelf);
            Assert.False(GUIWndNoviceGuideChapter.instance.wnd.goUnReach.activeSelf);
            held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndNoviceGuideChapter.instance.wnd.btnRec);
            _m_start.tickUntil(() => GUIWndNoviceGuideChapterReward.instance.isShow);
            Assert.Equal(held + StandInShop.CHAPTER_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            Assert.True(GUIWndMain.instance.wnd.btnTutorial.activeSelf);
            GameStart.press(GUIWndNoviceGuideChapterReward.instance.wnd.btnClose);
            Assert.Equal(StandInShop.LAST_CHAPTER, TaskNewMgr.instance.curGuideTaskChapter);
            Assert.False(GUIWndMain.instance.wnd.btnTutorial.activeSelf);
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("新手任务未初始化"));
            Assert.False(_m_start.thrownSince(from));
        }

        // The titles (25/1 at the login): the lord holds the king's title; the king's window shows the king in the
        // king's city, and the personal titles window shows the title.
        [Fact]
        public void TheKingsTitleIsShown()
        {
            int from = _m_start.log.Count;
            GUIWndKing.instance.showWnd();
            _m_start.tickUntil(() => GUIWndKing.instance.isShow && GUIWndKing.instance.wnd.txtName.text == CharacterMgr.instance.PlayerName);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndKing.instance.wnd.btnPersonalTitle);
            _m_start.tickUntil(() => GUIWndKingdomPersonalTitle.instance.isShow && PlayerTitleMgr.instance.IsPlayerKing());
            Assert.Equal(CharacterMgr.instance.PlayerName, PlayerTitleMgr.instance.PlayerKing.name);
            Assert.NotEmpty(GUIWndKingdomPersonalTitle.instance.wnd.KingdomPersonalTitleContainerMono.itemContainer.GetComponentsInChildren<GUIMonoKingdomPersonalTitleItem>());
            GameStart.press(GUIWndKingdomPersonalTitle.instance.wnd.btnClose);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
        }

        // The king's window: the announcement edited (25/2; the edit hides its read panel); the minister's title given from the select window that its empty
        // slot in the titles window opens, whose search of the other players (25/4) finds the arena's guard, his row's select
        // giving it (25/5), and whose tabs switch between the guild members and the search (its input and button) at one tap; the guild title given from
        // the select window that its add in the guild titles window opens, whose search (10/2) finds the guilds, the first row's select giving it (25/6). Reopened (25/1), the window shows them kept; the minister's title,
        // cancelled from its slot and confirmed (25/3), stays gone when reopened (given to a member of the lord's guild in
        // GuildChatJobTests.ApplicantsAndMemberJobs).
        [Fact]
        public void TitlesAreGrantedAndKept()
        {
            GUIWndKing.instance.showWnd();
            _m_start.tickUntil(() => GUIWndKing.instance.isShow && PlayerTitleMgr.instance.IsPlayerKing());
            GameStart.press(GUIWndKing.instance.wnd.btnAnnounce);
            GUIMonoKingdomAnnouncement announce = null;
            _m_start.tickUntil(() => GUIWndKingdomAnnouncement.instance.isShow && null != (announce = GUIWndKingdomAnnouncement.instance.wnd));
            Assert.False(announce.btnOK.activeInHierarchy || announce.inputAnnouceConfirm.gameObject.activeInHierarchy);
            // the translate button's "original" tip shown with it only (no announcement yet: neither)
            Assert.Equal(announce.btnTranslate.activeInHierarchy, announce.txtTranslateTip.gameObject.activeInHierarchy);
            GameStart.press(announce.btnEdit);
            Assert.False(announce.btnEdit.activeInHierarchy);
            announce.inputAnnouceConfirm.text = "Hear ye";
            GameStart.press(announce.btnOK);
            _m_start.tickUntil(() => PlayerTitleMgr.instance.Annouce == "Hear ye");
            GameStart.press(announce.btnClose);
            GameStart.press(GUIWndKing.instance.wnd.btnClose);

            // the minister's empty slot opens its select window on the search (the minister's title is no buff); the guild
            // members' tab hides the search (its input and button), the other players' tab shows it again at one tap; the
            // found row's select gives him the title
            GUIMonoKingdomPersonalTitleSelect select = GuildChatJobTests._openTitleSelect(_m_start);
            Assert.True(select.goSearch.activeSelf);
            select.togSearchGuildMember.isOn = true;
            Assert.False(select.goSearch.activeSelf);
            Assert.False(select.btnSearch.activeInHierarchy || select.inputGuildName.gameObject.activeInHierarchy);
            select.togSearchOther.isOn = true;
            Assert.True(select.goSearch.activeSelf);
            select.inputGuildName.text = "Guard";
            GameStart.press(select.btnSearch);
            _m_start.tickUntil(() => GuildChatJobTests._titleRows(select).Length == 1);
            GameStart.press(GuildChatJobTests._titleRows(select)[0].btnSelect);
            _m_start.tickUntil(() => PlayerTitleMgr.instance.GetPlayerTitle(StandInShop.ARENA_OPPONENT_UID) == StandInShop.MINISTER_TITLE && !GUIWndKingdomPersonalTitleSelect.instance.isShow);
            GameStart.press(GUIWndKingdomPersonalTitle.instance.wnd.btnClose);

            // the guild titles window (the king's button): the empty guild title's add opens its select window, whose
            // search (10/2) lists the guilds; the first row's select gives it, and the title's add goes with its panel
            GameStart.press(GUIWndKing.instance.wnd.btnGuildTitle);
            _m_start.tickUntil(() => GUIWndKingdomGuildTitle.instance.isShow);
            GUIMonoKingdomGuildTitleItem guildSlot = GUIWndKingdomGuildTitle.instance.wnd.guildTitleItemList.Single();
            GameStart.press(guildSlot.btnAdd);
            _m_start.tickUntil(() => GUIWndKingdomGuildTitleSelect.instance.isShow);
            GameStart.press(GUIWndKingdomGuildTitleSelect.instance.wnd.btnSearch);
            GUIMonoKingdomGuildTitleSelectItem[] found = null;
            _m_start.tickUntil(() => (found = GUIWndKingdomGuildTitleSelect.instance.wnd.KingdomGuildTitleSelectGridMono.GetComponentsInChildren<GUIMonoKingdomGuildTitleSelectItem>()).Length > 0);
            // a search by the second guild's name: its row shows it, not the first search's first guild
            GUIWndKingdomGuildTitleSelect.instance.wnd.inputGuildName.text = StandInSocial.APPLY_GUILD_NAME;
            GameStart.press(GUIWndKingdomGuildTitleSelect.instance.wnd.btnSearch);
            _m_start.tickUntil(() => Singleton<SLG.Guild.GuildMgr>.instance.guildJoinList.Count == 1);
            _m_start.ticks(3);
            Assert.Equal(StandInSocial.APPLY_GUILD_NAME, found[0].txtGuildName.text);
            long guild = Singleton<SLG.Guild.GuildMgr>.instance.guildJoinList[0].guildSid;
            Assert.Equal(Singleton<SLG.Guild.GuildMgr>.instance.guildJoinList[0].guildName, found[0].txtGuildName.text);
            GameStart.press(found[0].btnSelect);
            _m_start.tickUntil(() => PlayerTitleMgr.instance.GetGuildTitle(guild) == StandInShop.GUILD_TITLE && !GUIWndKingdomGuildTitleSelect.instance.isShow);
            Assert.False(guildSlot.btnAdd.activeInHierarchy);
            GameStart.press(GUIWndKingdomGuildTitle.instance.wnd.btnClose);

            void reopen()
            {
                GameStart.press(GUIWndKing.instance.wnd.btnClose);
                openKing(_m_start);
                Assert.Equal("Hear ye", PlayerTitleMgr.instance.Annouce);
            }
            reopen();
            Assert.Equal(StandInShop.MINISTER_TITLE, PlayerTitleMgr.instance.GetPlayerTitle(StandInShop.ARENA_OPPONENT_UID));
            Assert.Equal(StandInShop.GUILD_TITLE, PlayerTitleMgr.instance.GetGuildTitle(guild));

            GameStart.press(GUIWndKing.instance.wnd.btnClose);
            GuildChatJobTests._takeMinisterBack(_m_start, StandInShop.ARENA_OPPONENT_UID);
            reopen();
            Assert.Equal(-1, PlayerTitleMgr.instance.GetPlayerTitle(StandInShop.ARENA_OPPONENT_UID));
            GameStart.press(GUIWndKing.instance.wnd.btnClose);
        }

        /// <summary> the king's window shown, as the capital's tile menu shows it, its 25/1 answered </summary>
        internal static void openKing(GameStart _start)
        {
            int answered = _start.received("GC2GS_025_001_TitleInfoRes").Count;
            GUIWndKing.instance.showWnd();
            _start.tickUntil(() => GUIWndKing.instance.isShow && _start.received("GC2GS_025_001_TitleInfoRes").Count > answered);
        }

        // On a resume the main window asks for the activities (28/1); the activity window lists them (their tips, no point bars), and when it closes the
        // main window puts the newest one's effect on its activity button. The gathering opens its panel (28/14: the lord's
        // score and rank come by 28/9) and marks it clicked (28/6), its red dot gone; the panel's rank button shows the
        // ranking (28/8: the lord) on its reward tab (the lord's rank tier and its reward), its rank tab the lord's row with his guild (one of his own, made first), one page at a time
        // with its rows, also when opened again on the reward tab; its rule button its rule. The
        // festival shop opens the shop (28/20 came with 28/1), whose goods is bought (28/21): its items in the bag for its
        // coins, its count up. The city occupation's panel ranks the guilds (28/24; its reward tab, then its rank tab, one page at a time with its rows: the top guild's on the rank page) and shows its rule. The altar (its draws paid
        // with the reels held, no other door's dates) draws once (28/15): its card in the bag, the score raised (28/23); its reward window takes the stage reached
        // (28/22). The main window's online reward takes its stage (28/12).
        [Fact]
        public void TheRunningActivityIsListedAndOpened()
        {
            new GuildChatJobTests(_m_start)._ownGuild();
            int from = _m_start.log.Count;
            EngineLoop.SendApplicationPause(true);
            EngineLoop.SendApplicationPause(false);
            _m_start.tickUntil(() => ActivityMgr.instance.activityDic.Count == StandInShop.ACTIVITY_TYPES.Count);
            GameStart.press(GUIWndMain.instance.wnd.btnActivity);
            _m_start.tickUntil(() => GUIWndActivity.instance.isShow);
            ActivityGroup activity = ActivityMgr.instance.activityDic[(int)EnumActivityType.Resource];
            Assert.Equal(StandInShop.ACTIVITY_ID, activity.refActivityId);
            // the activity's shown row pressed: its window opens, and it is marked clicked (28/6)
            void open(ActivityGroup _activity)
            {
                GUIMonoActivityItem row = HeroJobTests._part<GUIWndActivityContainer>(GUIWndActivity.instance, "_m_wGUIWndActivityContainer").ItemWndList
                    .Single(r => r.wnd.gameObject.activeInHierarchy && HeroJobTests._part<ActivityGroup>(r, "data") == _activity).wnd;
                // its tips, not the points bars and marks of the point races (Infernal, Single)
                Assert.True(row.txtNormalTips.gameObject.activeInHierarchy && !row.sliderFirstStage.gameObject.activeInHierarchy && !row.goCompleted.activeInHierarchy);
                GameStart.press(row.btnActivity);
            }
            open(activity);
            _m_start.tickUntil(() => GUIWndActivityGeneralCycle.instance.isShow && activity.isClicked
                && ActivityMgr.instance.activityCycleDic.ContainsKey(StandInShop.ACTIVITY_REF_ID));
            Assert.Equal(StandInShop.ACTIVITY_SCORE, ActivityMgr.instance.activityCycleDic[StandInShop.ACTIVITY_REF_ID].score);
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnRank);
            _m_start.tickUntil(() => GUIWndActivityRanking.instance.isShow && _m_start.received("GC2GS_028_008_ActicityRankRes").Count == 1);
            Assert.Contains(_m_start.received("GC2GS_028_008_ActicityRankRes"), l => l.Contains(CharacterMgr.instance.PlayerName));
            // the reward tab: the rank tier of the lord's rank, its reward items' worth
            GUIMonoActivityRanking ranks = GUIWndActivityRanking.instance.wnd;
            GUIMonoSubActivityLeaderBoardItem tier = ranks.goRewardParent.GetComponentsInChildren<GUIMonoSubActivityLeaderBoardItem>().Single();
            Assert.True(ranks.goReward.activeSelf && tier.gameObject.activeInHierarchy);
            Assert.Equal(StandInShop.ACTIVITY_RANK_ITEMS.ToString(), tier.txtWorth.text);
            // the rank tab: the ranking's page, the lord's row first, not the reward's rows
            ranks.togRank.isOn = true;
            Assert.True(ranks.goRank.activeSelf && !ranks.goReward.activeSelf && !tier.gameObject.activeInHierarchy);
            GUIMonoActivityRankingItem lord = HeroJobTests._part<GUIWndActivityRankingGrid>(GUIWndActivityRanking.instance, "wndRankingGrid").getIndexItem(0).wnd;
            _m_start.tickUntil(() => lord.gameObject.activeInHierarchy);
            Assert.Equal((CharacterMgr.instance.PlayerName, CharacterMgr.instance.GuildName), (lord.txtName.text, lord.txtGuildName.text));
            // closed on the reward tab and opened again: the reward tab, whose page hides the ranking's rows while 28/8 is answered
            ranks.togReward.isOn = true;
            GUIWndActivityRanking.instance.hideWnd();
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnRank);
            Assert.True(ranks.togReward.isOn && tier.gameObject.activeInHierarchy && !lord.gameObject.activeInHierarchy);
            _m_start.tickUntil(() => _m_start.received("GC2GS_028_008_ActicityRankRes").Count == 2);
            GUIWndActivityRanking.instance.hideWnd();
            _rule(EnumRule.ResourcePointRace);
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnClose);

            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            open(ActivityMgr.instance.activityDic[(int)EnumActivityType.FestivalShop]);
            _m_start.tickUntil(() => GUIWndActivityShop.instance.isShow);
            GameStart.press(GUIWndActivityShop.instance.wnd.GetComponentsInChildren<GUIMonoActivityShopItem>().First().btnBuy);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ActivityMgr.instance.shopBuyTimesList[0] == 1
                && ItemMgr.instance.GetItemCount(StandInShop.FESTIVAL_COIN) == StandInShop.FESTIVAL_COINS - StandInShop.FESTIVAL_PRICE);
            Assert.Equal(held + StandInShop.FESTIVAL_GOODS_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndActivityShop.instance.hideWnd();

            open(ActivityMgr.instance.activityDic[(int)EnumActivityType.CityOccupy]);
            _m_start.tickUntil(() => GUIWndActivityGeneralCycle.instance.isShow && ActivityMgr.instance.activityCycleDic.ContainsKey(StandInShop.CITY_OCCUPY_REF_ID));
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnRank);
            _m_start.tickUntil(() => GUIWndActivityGuildRanking.instance.isShow && _m_start.received("GC2GS_028_024_ActicityGuildRankRes").Count == 1);
            Assert.Contains(_m_start.received("GC2GS_028_024_ActicityGuildRankRes"), l => l.Contains(StandInSocial.FREE_GUILD_NAME));
            // its reward tab, then its rank tab: one page at a time, each with its rows (the reward's, the top guilds')
            GUIMonoActivityGuildRanking ranking = GUIWndActivityGuildRanking.instance.wnd;
            GameObject reward = ranking.goRewardParent.GetComponentInChildren<GUIMonoSubActivityLeaderBoardItem>().gameObject;
            Assert.True(ranking.goReward.activeSelf && !ranking.goRank.activeSelf && reward.activeInHierarchy);
            Assert.False(ranking.guildInfoList[0].txtGuildName.gameObject.activeInHierarchy);
            ranking.togRank.isOn = true;
            Assert.True(ranking.goRank.activeSelf && !ranking.goReward.activeSelf && !reward.activeInHierarchy);
            Assert.True(ranking.guildInfoList[0].txtGuildName.gameObject.activeInHierarchy);
            Assert.Equal(StandInSocial.FREE_GUILD_NAME, ranking.guildInfoList[0].txtGuildName.text);
            GameStart.press(ranking.btnClose);
            _rule(EnumRule.GuildActivityOccupIndirect);
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnClose);

            int cards = ItemMgr.instance.GetItemCount(StandInHeroes.ALTAR_CARDS[0]);
            open(ActivityMgr.instance.activityDic[(int)EnumActivityType.Altar]);
            _m_start.tickUntil(() => GUIWndActivityAltar.instance.isShow);
            // the drawing door's: its draws paid with the senior reels held (a reel a draw), else diamonds; its remaining time, not another door's dates
            GUIMonoActivityAltar altar = GUIWndActivityAltar.instance.wnd;
            int reels = ItemMgr.instance.GetItemCount(DmConstant.SeniorAltarReelId);
            Assert.Equal((reels >= 1, reels < 1, reels >= 10, reels < 10), (altar.goOnceReel.activeInHierarchy, altar.txtOnceDiamond.gameObject.activeInHierarchy,
                altar.goTenReel.activeInHierarchy, altar.txtTenDiamond.gameObject.activeInHierarchy));
            Assert.True(altar.goRemainTime.activeInHierarchy);
            Assert.False(altar.txtOtherBeginTime.gameObject.activeInHierarchy);
            GameStart.press(GUIWndActivityAltar.instance.wnd.btnOnceDraw);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInHeroes.ALTAR_CARDS[0]) == cards + 1
                && ActivityMgr.instance.activityAltarScore == StandInShop.ALTAR_STAGE_POINT + StandInShop.ALTAR_DRAW_POINTS);
            // the draw played to its end (its result's summary shown): closed before, its end finds no window and throws
            _m_start.tickUntil(() => GUIWndAltarAcquire.instance.isShow && !GUIWndAltarAcquire.instance.wnd.btnCollider.activeSelf, 20);
            held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndActivityAltar.instance.wnd.btnReward);
            _m_start.tickUntil(() => GUIWndActivityAltarReward.instance.isShow && GUIWndActivityAltarReward.instance.wnd.btnFetch.activeSelf);
            GameStart.press(GUIWndActivityAltarReward.instance.wnd.btnFetch);
            _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ActivityMgr.instance.activityAltarStateList[0] == 2);
            Assert.Equal(held + StandInShop.ALTAR_STAGE_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            GUIWndActivityAltarReward.instance.hideWnd();
            GUIWndActivityAltar.instance.hideWnd();
            GameStart.press(GUIWndActivity.instance.wnd.btnClose);
            // the main window shown again, with the newest activity's effect on its activity button (sfx/sfx_1)
            _m_start.tickUntil(() => HeroJobTests._part<ManekiObj>(GUIWndMain.instance, "activitySfx") != null);

            held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            GameStart.press(GUIWndMain.instance.wnd.onlineRewardBtn);
            _m_start.tickUntil(() => GUIWndOnlineGift.instance.isShow);
            GameStart.press(GUIWndOnlineGift.instance.wnd.btnReach);
            _m_start.tickUntil(() => RechargeGiftMgr.instance.GetOnlineRewardState() == 1 && GUIWndItemReceive.instance.isShow);
            Assert.Equal(held + StandInShop.ONLINE_REWARD_ITEMS, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            // no table row missing: the reward item's name colour (its quality none: WordColorDoc 1) on the way
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("的数据不存在"));
            Assert.False(_m_start.thrownSince(from));
        }

        // the activity panel's rule button: the rule window shows the rule _rule's lines
        private void _rule(EnumRule _rule)
        {
            GameStart.press(GUIWndActivityGeneralCycle.instance.wnd.btnRule);
            _m_start.tickUntil(() => GUIWndRule.instance.isShow);
            Assert.Equal(_rule.ToString(), GUIWndRule.instance.wnd.txtContent.text, ignoreCase: true);
            GameStart.press(GUIWndRule.instance.wnd.btnClose);
        }

        // The spy lists (31/1 at the login): no spy out and none on the lord.
        [Fact]
        public void TheSpyListsAreLoaded()
        {
            _m_start.tickUntil(() => _m_start.received("GC2GS_031_001_SpyInfoRes").Count > 0);
            Assert.Empty(InsightEyeMgr.instance.SpyInfoList);
            Assert.Empty(InsightEyeMgr.instance.SpiedInfoList);
        }
    
        // The arena's menu opens the arena; with team 4 empty its bronze arena opens the team edit, where the two
        // heroes chosen from its slots' list join team 4 (8/3, 8/9), each slot full of its hero's troops, the list closing with its rows; its engine slot lists the engine. Back in the bronze arena (26/8: rank 2, two challenges, a reset, medals waiting) its
        // reward preview shows the rank tiers and rank 2's medals (rank 1's after the won fight); a fight
        // lists the opponents (26/1). A fight not skipped (26/4) is replayed (2/3: the arena's battle stage, team 4's heroes
        // leading the full troops 8/3 gave them), whose battle window's pause quits to the bronze arena, no exception logged; with the battle skipped (26/3) the next fight is won at once and uses the last
        // challenge, and its reward is in the bag; its details show the fight's outline (26/10: team 4's hero and the guard's). The reset's popup refills the
        // challenges (26/6); no further reset is offered (the popup closed, the reset button hidden). The medals are taken (26/7,
        // 100/5); the records list both fights (26/5), and a record's player shows his defence team (26/2), as the lord's own
        // row shows team 4, at his level. With team 4 changed since (its team edit's discharge, 8/4), the first fight's row's statistics (26/10) show the team it fought, and its watch (2/3) replays it against the opponent its record names.
        [Fact]
        public void AnArenaFightIsReplayedAndTheLastIsSkipped()
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Arena), null);
            GameStart.press(CityBuildGuiWndBuildingFuncMenu.instance.wnd.arenaBtn);
            _m_start.tickUntil(() => GUIWndArena.instance.isShow);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            GameStart.press(GUIWndArena.instance.wnd.bronzeArenaBtn);
            _m_start.tickUntil(() => GUIWndArenaTeamEdit.instance.isShow);
            // each hero chosen from the list an empty slot opens (the first with the third slot's list open) joins that slot;
            // the list closes with its rows and tabs
            int[] arena = { StandInStartingCity.HERO_REF_ID, StandInHeroes.SECOND_HERO_ID };
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList[2].btnAdd);
            _m_start.ticks(3);
            for (int slot = 0; slot < arena.Length; slot++)
            {
                GameStart.press(HeroJobTests._heroInSlotList(_m_start, GUIWndArenaTeamEdit.instance, GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList[slot], arena[slot]).btnSelect);
                _m_start.tickUntil(() => BattleTeamMgr.instance.GetBattleTeamInfo(StandInShop.ARENA_TEAM).GetBattleTeamHeroCount() == slot + 1);
                Assert.Equal(arena[slot], BattleTeamMgr.instance.GetBattleTeamInfo(StandInShop.ARENA_TEAM).HeroList[slot].HeroID);
                _m_start.ticks(3);
                // the slot shows its hero's full troops
                Assert.Equal(1f, GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList[slot].sldArmy.value);
                Assert.False(GUIWndArenaTeamEdit.instance.wnd.heroSelectGrid.gameObject.activeInHierarchy || GUIWndArenaTeamEdit.instance.wnd.togAll.gameObject.activeInHierarchy);
            }
            // the engine slot, with no engine, shows no engine's name
            Assert.False(GUIWndArenaTeamEdit.instance.wnd.teamDetailSiegeItem.txtHeroName.gameObject.activeInHierarchy);
            // the engine slot's add opens the engine choice, a row for the ordnance's engine; its backdrop closes it
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.teamDetailSiegeItem.btnAdd);
            GUIMonoSiegeEquipMentItem engine = GUIWndArenaTeamEdit.instance.wnd.gUIMonoSiegeEquipMentItem.Single(row => row.gameObject.activeInHierarchy);
            Assert.StartsWith(SLGLanguageSqlite.instance.GetLanguage(ApparatusModel.instance.apparatusList[0].RefData.Appname), engine.txtName.text);
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.goClosedSelect);
            Assert.False(engine.gameObject.activeInHierarchy);
            // the chosen heroes' portraits and the team's power
            Assert.True(GUIWndArenaTeamEdit.instance.wnd.teamItem.gameObject.activeInHierarchy && GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList.Take(arena.Length).All(s => s.heroIconItem.gameObject.activeInHierarchy));
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.btnBack);
            _m_start.tickUntil(() => GUIWndArenaBronze.instance.isShow);
            Assert.Equal(StandInShop.ARENA_RANK, ArenaMgr.instance.Rank);
            _rewardPreview(StandInShop.ARENA_MEDALS);

            int replay = _m_start.log.Count;
            _fight(false);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is ArenaBattleStage);
            Assert.Equal(StandInMail.BATTLE_SEED, ArenaMgr.instance.BattleRecordInfo.Head.RandomSeed);
            // the battle window's pause, shown as team 4's heroes (with their soldiers) fight
            void quitReplay()
            {
                var battle = SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance;
                _m_start.tickUntil(() => battle.isShow);
                GameStart.press(battle.wnd.btnPause);
                _m_start.tickUntil(() => GUIWndBattlePause.instance.isShow);
                GameStart.press(GUIWndBattlePause.instance.wnd.btnQuit);
                _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is WCGGStageMain && GUIWndArenaBronze.instance.isShow, 30);
            }
            quitReplay();
            Assert.False(_m_start.thrownSince(replay));

            int held = ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM);
            _fight(true);
            _m_start.tickUntil(() => GUIWndArenaSettlement.instance.isShow);
            Assert.True(ArenaMgr.instance.IsWin);
            Assert.Equal(held + 1, ItemMgr.instance.GetItemCount(StandInShop.REWARD_ITEM));
            Assert.Equal(0, ArenaMgr.instance.RemainChallenge);

            int windows = _m_start.log.Count;
            GameStart.press(GUIWndArenaSettlement.instance.wnd.detailsBtn);
            _m_start.tickUntil(() => GUIWndArenaDetails.instance.isShow);
            Assert.Equal(StandInStartingCity.HERO_REF_ID, ArenaMgr.instance.MailDataRecordInfo.EnemyTeamData.HeroList.Single().HeroId);
            List<SLGBattle.HeroServerData> mine = ArenaMgr.instance.MailDataRecordInfo.MyTeamData.HeroList;
            Assert.Equal(arena, mine.Select(h => h.HeroId));
            Assert.Equal(HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).StarLevel, mine[1].StarLevel);
            // a shown row for each hero of each side, with its portrait
            Assert.Equal(new[] { mine.Count, 1 }, new[] { GUIWndArenaDetails.instance.wnd.MyArenaHeroDetailsItem, GUIWndArenaDetails.instance.wnd.EnemyArenaHeroDetailsItem }
                .Select(side => side.Count(row => row.gameObject.activeInHierarchy && row.heroIconItem.gameObject.activeInHierarchy)));
            GUIWndArenaDetails.instance.hideWnd();
            GUIWndArenaSettlement.instance.hideWnd();
            _rewardPreview(StandInShop.ARENA_TOP_MEDALS);

            GUIMonoArenaBronze bronze = GUIWndArenaBronze.instance.wnd;
            // the reset's buy in its popup, hidden until the reset button shows it
            Assert.True(bronze.reSetNumBtn.activeSelf && !bronze.resetUseBtn.activeInHierarchy);
            GameStart.press(bronze.reSetNumBtn);
            GameStart.press(bronze.resetUseBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => ArenaMgr.instance.RemainChallenge == StandInShop.ARENA_CHALLENGES && bronze.fightBtn.activeSelf);
            // no further reset offered: its popup closed with the buy, the reset button hidden with no resets left
            Assert.Equal(0, ArenaMgr.instance.RemainBuy);
            Assert.False(bronze.resetUseBtn.activeInHierarchy || bronze.reSetNumBtn.activeSelf);

            GameStart.press(bronze.getRewardBtn);
            _m_start.tickUntil(() => CurrencyMgr.instance.Medal == StandInShop.ARENA_MEDALS && ArenaMgr.instance.Reward == 0 && bronze.getRewardBtnGray.activeSelf);

            GameStart.press(bronze.recordBtn);
            _m_start.tickUntil(() => GUIWndArenaRecord.instance.isShow && ArenaMgr.instance.RecordList.Count == 2);
            // the shown row of the first fight
            GUIWndArenaRecordGrid records = HeroJobTests._part<GUIWndArenaRecordGrid>(GUIWndArenaRecord.instance, "recordGrid");
            GUIMonoArenaRecordGridItem first() => Enumerable.Range(0, ArenaMgr.instance.RecordList.Count).Select(records.getIndexItem)
                .Single(r => r.wnd.gameObject.activeInHierarchy && HeroJobTests._part<GC2GS.GC2GS_ArenaBattleRecordInfo>(r, "_m_RecordInfo") == ArenaMgr.instance.RecordList[0]).wnd;
            GameStart.press(first().playerBtn);
            _m_start.tickUntil(() => GUIWndArenaDefense.instance.isShow);
            Assert.Equal(StandInShop.ARENA_OPPONENT, ArenaMgr.instance.DefineTeamInfo.getName());
            Assert.Equal(StandInStartingCity.HERO_REF_ID, ArenaMgr.instance.DefineTeamInfo.getHeroInfo().Single().getHeroId());
            Assert.Single(GUIWndArenaDefense.instance.wnd.GetComponentsInChildren<GUIMonoArenaDefenseGridItem>());
            GUIWndArenaDefense.instance.hideWnd();
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_002_QueryDefineTeam(CharacterMgr.instance.PlayerId));
            _m_start.tickUntil(() => GUIWndArenaDefense.instance.isShow && ArenaMgr.instance.DefineTeamInfo.getUid() == CharacterMgr.instance.PlayerId);
            Assert.Equal(arena, ArenaMgr.instance.DefineTeamInfo.getHeroInfo().Select(h => h.getHeroId()));
            Assert.Equal(arena.Length, GUIWndArenaDefense.instance.wnd.GetComponentsInChildren<GUIMonoArenaDefenseGridItem>().Length);
            Assert.Equal(CharacterMgr.instance.PlayerLevel.ToString(), GUIWndArenaDefense.instance.wnd.levelTxt.text);
            GUIWndArenaDefense.instance.hideWnd();
            GameStart.press(GUIWndArenaRecord.instance.wnd.closeBtn);
            GameStart.press(bronze.teamEditorBtn);
            _m_start.tickUntil(() => GUIWndArenaTeamEdit.instance.isShow);
            GameStart.press(HeroJobTests._heroInSlotList(_m_start, GUIWndArenaTeamEdit.instance, GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList[1], arena[1]).btnDischarge);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetBattleTeamInfo(StandInShop.ARENA_TEAM).GetBattleTeamHeroCount() == 1);
            // his slot no longer names him
            Assert.False(GUIWndArenaTeamEdit.instance.wnd.teamDetailItemList[1].txtHeroName.gameObject.activeInHierarchy);
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.btnBack);
            _m_start.tickUntil(() => GUIWndArenaBronze.instance.isShow && !GUIWndArenaTeamEdit.instance.isShow);
            GameStart.press(bronze.recordBtn);
            _m_start.tickUntil(() => GUIWndArenaRecord.instance.isShow);
            _m_start.ticks(3);
            int outlines = _m_start.received("GC2GS_026_010_GetBattleOutlineRes").Count;
            GameStart.press(first().btnViewStatistic);
            _m_start.tickUntil(() => GUIWndArenaDetails.instance.isShow && _m_start.received("GC2GS_026_010_GetBattleOutlineRes").Count > outlines);
            Assert.Equal(arena.Length, GUIWndArenaDetails.instance.wnd.MyArenaHeroDetailsItem.Count(row => row.gameObject.activeInHierarchy));
            GUIWndArenaDetails.instance.hideWnd();
            // its replay (the row's watch, 2/3) too: team 4 as it fought, against the opponent its record names
            GameStart.press(first().watchBtn);
            _m_start.tickUntil(() => ALGameStageCore.instance.curGameStage is ArenaBattleStage);
            Assert.Equal(arena.Length, ArenaMgr.instance.BattleRecordInfo.InitActors.Count(a => a.Comp == SLGBattle.Comp.Attacker));
            Assert.Equal(ArenaMgr.instance.RecordList[0].getEName(), ArenaMgr.instance.BattleRecordInfo.EnemyBattleInfo.PlayerName);
            quitReplay();
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(windows), l => l.Contains("unreadable package"));
            Assert.False(_m_start.thrownSince(windows));
            GameStart.press(GUIWndArenaBronze.instance.wnd.closeBtn);
            _m_start.mainSceneInitedAgain();
        }

        // the bronze arena's reward button shows the rank tiers' medals, and _medals at the lord's rank
        private void _rewardPreview(int _medals)
        {
            GameStart.press(GUIWndArenaBronze.instance.wnd.rewardBtn);
            _m_start.tickUntil(() => GUIWndArenaRewardPreview.instance.isShow);
            GUIWndArenaRewardPreviewGrid tiers = HeroJobTests._part<GUIWndArenaRewardPreviewGrid>(GUIWndArenaRewardPreview.instance, "rewardGrid");
            Assert.Equal(new[] { "1: " + StandInShop.ARENA_TOP_MEDALS, StandInShop.ARENA_RANK + "-10: " + StandInShop.ARENA_MEDALS },
                Enumerable.Range(0, 2).Select(tiers.getIndexItem).Where(r => r.wnd.gameObject.activeInHierarchy).Select(r => r.wnd.rankTxt.text + ": " + r.wnd.rewardNumTxt.text));
            Assert.Equal(_medals.ToString(), GUIWndArenaRewardPreview.instance.wnd.myRewardNumTxt.text);
            GameStart.press(GUIWndArenaRewardPreview.instance.wnd.closeBtn);
        }

        // the bronze arena's fight button lists the opponent, a shown row; the choice's skip toggle is set (26/3 on a change) and
        // the row's battle button opens the team edit to fight
        private void _fight(bool _skip)
        {
            GameStart.press(GUIWndArenaBronze.instance.wnd.fightBtn);
            _m_start.tickUntil(() => GUIWndArenaChoice.instance.isShow);
            GUIWndArenaChoice.instance.wnd.jumpTog.isOn = _skip;
            _m_start.tickUntil(() => ArenaMgr.instance.SkipBattle == _skip);
            // team 4's power: its heroes' (each its level's and its star's, as the lord's power counts it)
            Assert.Equal(BattleTeamMgr.instance.GetBattleTeamInfo(StandInShop.ARENA_TEAM).HeroList.Where(h => h.HeroID != 0)
                .Sum(h => (HeroModule.BizHero.GetDataHero(h.HeroID).Level + HeroModule.BizHero.GetDataHero(h.HeroID).StarLevel) * StandInLord.HERO_POWER).ToString(), GUIWndArenaChoice.instance.wnd.powerTxt.text);
            GUIMonoArenaChoiceOpponentItem opponent = GUIWndArenaChoice.instance.wnd.opponentItemArray.Single(row => row.gameObject.activeInHierarchy);
            Assert.Equal(StandInShop.ARENA_OPPONENT, opponent.nameTxt.text);
            GameStart.press(opponent.battleBtn);
            _m_start.tickUntil(() => GUIWndArenaTeamEdit.instance.isShow);
            Assert.True(GUIWndArenaTeamEdit.instance.wnd.teamDetailSiegeItem.gameObject.activeInHierarchy);
            GameStart.press(GUIWndArenaTeamEdit.instance.wnd.btnFight);
        }
    }
}

// Shop, gifts, tasks, titles, arena, activities: the market and the arena (BuildingInfo), the rows of the game server stand-in's account (StandInShop):
// the gold currency and the reward item (Item), the shops (Shop: each type the code names, paid in gold) and the hero
// shop's and the merchant's goods (Goods), the sale gift (GiftDoc), the trigger gift (TriggerGiftDoc), the two month cards (MonthGift),
// the daily free gift (General), the seven-day sign-in (SevendaySign, its days' rewards in NormalReward), the main-line
// tasks and the guide's (TaskListDoc, TaskBaseDoc, TaskRecommendDoc), the task activity's box (TaskActivityBoxRewardDoc), the guide's chapter
// and the next (TutorialChapterTask), the king's, a minister's and a guild's titles (GrandMapTitle), the king's city
// (GrandMapCity: the world city the king's window shows), the running activities (ActivityTypeDoc; the gathering's and
// the city occupation's designs ActivityCycleDoc and rewards ActivityRewardDoc, its rank tier ActivityRankRewardDoc with its reward
// and the tiers' icons (General), the panels' rules RuleDoc; the festival shop's ActivityFestivalShopDoc,
// FestivalShopDoc and coin; the altar's ActivityAltarDoc, rewards and stage reward) and the online reward (NormalReward, General);
// the bronze arena's rank tiers (Arena1RankRewardDoc).

using System.Linq;

namespace DataMaker
{
    public static partial class Program
    {
        private static void _shop(string _dir)
        {
            _addRows(b => new[] {
                _building(b, StandInShop.MARKET_REF_ID, EnumBuildingType.Market, "Market"),
                _building(b, StandInShop.ARENA_REF_ID, EnumBuildingType.Arena, "Arena") });
            _addRows(b => new[] {
                Item.CreateItem(b, id: StandInShop.REWARD_ITEM, itemType: EnumItemType.Token, iconOffset: _resource(b), nameKeyOffset: b.CreateString("Token"),
                    desOffset: b.CreateString("Token"), itemNameOffset: b.CreateString("Token"), diamondPrice: 1) });
            _addRows(b => System.Array.ConvertAll((EnumShopType[])System.Enum.GetValues(typeof(EnumShopType)), t => Shop.CreateShop(b,
                id: (int)t, refreshPriceOffset: Shop.CreateRefreshPriceVector(b, new[] { 10, 20 }), currencyId: StandInShop.GOLD_ITEM,
                nameOffset: b.CreateString("Shop " + t), shopType: (int)t, refreshTimeOffset: Shop.CreateRefreshTimeVector(b, new[] { 8 }), manuallyRefreshable: 1)));
            _addRows(b => new[] { StandInShop.GOODS_ID, StandInShop.MERCHANT_GOODS_ID }.Select(id => Goods.CreateGoods(b, id: id, item: StandInShop.REWARD_ITEM,
                itemCost: 1, currency: StandInShop.GOLD_ITEM, currencyCostOffset: Goods.CreateCurrencyCostVector(b, new[] { StandInShop.GOODS_PRICE }), limitTimes: 5,
                goodsType: EnumGoodsType.Other)).ToArray());
            // the frame and background of an item icon, by quality (a reward's item window shows them)
            _addGeneral(b => g =>
            {
                foreach (System.Action<FlatBufferBuilder, Offset<StructGuildFlag>> add in new System.Action<FlatBufferBuilder, Offset<StructGuildFlag>>[] {
                    General.AddItemFrameWhite, General.AddItemFrameGreen, General.AddItemFrameBlue, General.AddItemFramePurple, General.AddItemFrameOrange,
                    General.AddItemFrameRed, General.AddItemFrameGold, General.AddItemBgWhite, General.AddItemBgGreen, General.AddItemBgBlue,
                    General.AddItemBgPurple, General.AddItemBgOrange, General.AddItemBgRed, General.AddItemBgGold })
                    add(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
            });
            _gifts();
            _signIn();
            _tasks();
            // the arena: its challenges a reset gives, the reset's price in diamonds; the medals (Item keyed by their type's id)
            _addGeneral(b => g => { General.AddArena1ChallengeNum(g, StandInShop.ARENA_CHALLENGES); General.AddArena1Price(g, 10); });
            _addRows(b => new[] { Item.CreateItem(b, id: StandInShop.MEDAL_ITEM, itemType: EnumItemType.Medal, iconOffset: _resource(b),
                nameKeyOffset: b.CreateString("Medal")) });
            // the bronze arena's rank tiers, each keyed by its last rank: the first rank, and the ranks from the lord's at the start
            _addRows(b => new[] {
                Arena1RankRewardDoc.CreateArena1RankRewardDoc(b, id: 1, arena1PlayerRankingOffset: Arena1RankRewardDoc.CreateArena1PlayerRankingVector(b, new[] { 1, 1 }),
                    arena1Reward: StandInShop.ARENA_TOP_MEDALS),
                Arena1RankRewardDoc.CreateArena1RankRewardDoc(b, id: 10, arena1PlayerRankingOffset: Arena1RankRewardDoc.CreateArena1PlayerRankingVector(b,
                    new[] { StandInShop.ARENA_RANK, 10 }), arena1Reward: StandInShop.ARENA_MEDALS) });
            _addRows(b => new[] {
                GrandMapTitle.CreateGrandMapTitle(b, id: StandInShop.KING_TITLE, type: EnumGrandMapTitleType.Personal, iconOffset: _resource(b),
                    nameKeyOffset: b.CreateString("King"), titleBuffIdListOffset: _titleBuff(b)),
                GrandMapTitle.CreateGrandMapTitle(b, id: StandInShop.MINISTER_TITLE, type: EnumGrandMapTitleType.Personal, iconOffset: _resource(b),
                    nameKeyOffset: b.CreateString("Minister"), titleBuffIdListOffset: _titleBuff(b)),
                GrandMapTitle.CreateGrandMapTitle(b, id: StandInShop.GUILD_TITLE, type: EnumGrandMapTitleType.Guild, iconOffset: _resource(b),
                    nameKeyOffset: b.CreateString("Vanguard"), titleBuffIdListOffset: _titleBuff(b)) });
            _addRows(b => new[] { GrandMapCity.CreateGrandMapCity(b, id: (int)SLGGame.EWorldCityType.WORLDRANK_CITY, nameOffset: b.CreateString("Royal City"),
                subCityIdOffset: GrandMapCity.CreateSubCityIdVector(b, StandInWorldMap.ROYAL_SUB_CITY_IDS), cityType: EnumCityType.Capital, spriteNameOffset: _resource(b), miniMapPrefabOffset: _resource(b),
                posX: StandInWorldMap.ROYAL_CITY_X, posY: StandInWorldMap.ROYAL_CITY_Y, occupy: StandInWorldMap.ROYAL_CITY_OCCUPY, defaultLevel: StandInWorldMap.ROYAL_CITY_LEVEL) });
            // the running activities, in the order of their keys (sortWeight)
            _addRows(b => StandInShop.ACTIVITY_TYPES.Select(a => ActivityTypeDoc.CreateActivityTypeDoc(b, id: a.Key, activityType: a.Value,
                nameOffset: b.CreateString(a.Value.ToString()), iconOffset: _resource(b), tipsOffset: b.CreateString(a.Value.ToString()), activityTime: 7,
                sortWeight: a.Key - StandInShop.ACTIVITY_ID + 1, MailRewardTitleOffset: b.CreateString(a.Value.ToString()), activitySfxOffset: _resource(b))).ToArray());
            // the activity's design (its panel's title and type) and rewards; the online reward's one stage
            _addRows(b => new[] { new[] { StandInShop.ACTIVITY_REF_ID, StandInShop.ACTIVITY_ID }, new[] { StandInShop.CITY_OCCUPY_REF_ID, StandInShop.CITY_OCCUPY_ID } }
                .Select(a => ActivityCycleDoc.CreateActivityCycleDoc(b, id: a[0], nameOffset: b.CreateString(StandInShop.ACTIVITY_TYPES[a[1]].ToString()),
                iconOffset: _resource(b), activityType: StandInShop.ACTIVITY_TYPES[a[1]], tipsOffset: b.CreateString("Cycle"), type: StandInShop.ACTIVITY_TYPES[a[1]],
                explainOffset: b.CreateString("Cycle"))).ToArray());
            // the festival shop: its design (the coin, the one goods), the goods, the coin's Item row
            _addRows(b => new[] { ActivityFestivalShopDoc.CreateActivityFestivalShopDoc(b, id: StandInShop.FESTIVAL_SHOP, activityId: StandInShop.FESTIVAL_SHOP_ID,
                type: EnumActivityType.FestivalShop, nameOffset: b.CreateString(EnumActivityType.FestivalShop.ToString()), BackgroundOffset: _resource(b), tipsOffset: b.CreateString("Festival"),
                explainOffset: b.CreateString("Festival"), coinId: StandInShop.FESTIVAL_COIN,
                goodsIdOffset: ActivityFestivalShopDoc.CreateGoodsIdVector(b, new[] { StandInShop.FESTIVAL_GOODS })) });
            _addRows(b => new[] { FestivalShopDoc.CreateFestivalShopDoc(b, id: StandInShop.FESTIVAL_GOODS, goodsOffset: _rewards(b, StandInShop.FESTIVAL_GOODS_ITEMS),
                price: StandInShop.FESTIVAL_PRICE, times: StandInShop.FESTIVAL_TIMES) });
            _addRows(b => new[] { Item.CreateItem(b, id: StandInShop.FESTIVAL_COIN, itemType: EnumItemType.FestivalCoin, iconOffset: _resource(b),
                nameKeyOffset: b.CreateString("Festival Coin")) });
            _addRows(b => new[] { ActivityRewardDoc.CreateActivityRewardDoc(b, id: StandInShop.ACTIVITY_REWARD,
                rankRewardOffset: ActivityRewardDoc.CreateRankRewardVector(b, new[] { StandInShop.ACTIVITY_RANK_REWARD })), _altarReward(b) });
            // the activity's rank tier of the lord's rank, its reward, and the rank tiers' icons
            _addRows(b => new[] { ActivityRankRewardDoc.CreateActivityRankRewardDoc(b, id: StandInShop.ACTIVITY_RANK_REWARD, rankMin: StandInShop.ACTIVITY_RANK,
                rankMax: StandInShop.ACTIVITY_RANK, normalRewadId: StandInShop.ACTIVITY_RANK_REWARD) });
            _addRows(b => new[] { NormalReward.CreateNormalReward(b, id: StandInShop.ACTIVITY_RANK_REWARD, rewardOffset: _rewards(b, StandInShop.ACTIVITY_RANK_ITEMS)) });
            _addGeneral(b => g =>
            {
                foreach (System.Action<FlatBufferBuilder, Offset<StructGuildFlag>> add in new System.Action<FlatBufferBuilder, Offset<StructGuildFlag>>[] {
                    General.AddRankRewardIcon1, General.AddRankRewardIcon2, General.AddRankRewardIcon3, General.AddRankRewardIcon4 })
                    add(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
            });
            // the rules of the gathering's and the city occupation's panels: each its one line
            _addRows(b => new[] { SLGGame.EnumRule.ResourcePointRace, SLGGame.EnumRule.GuildActivityOccupIndirect }.Select(r => RuleDoc.CreateRuleDoc(b, id: (int)r,
                rulekeyOffset: RuleDoc.CreateRulekeyVector(b, new[] { b.CreateString(r.ToString()) }))).ToArray());
            // the altar activity: its altar (the History door) and its stage's reward
            _addRows(b =>
            {
                StringOffset name = b.CreateString("Altar");
                VectorOffset icon = _resource(b), background = _resource(b), rewards = ActivityAltarDoc.CreateRewardIdVector(b, new[] { StandInShop.ALTAR_REWARD });
                ActivityAltarDoc.StartActivityAltarDoc(b);
                ActivityAltarDoc.AddId(b, StandInShop.ALTAR_ACTIVITY);
                ActivityAltarDoc.AddActivityId(b, StandInShop.ALTAR_ACTIVITY_ID);
                ActivityAltarDoc.AddType(b, EnumActivityType.Altar);
                ActivityAltarDoc.AddRewardId(b, rewards);
                ActivityAltarDoc.AddName(b, name);
                ActivityAltarDoc.AddIcon(b, icon);
                ActivityAltarDoc.AddBackground(b, background);
                ActivityAltarDoc.AddTips(b, name);
                ActivityAltarDoc.AddExplain(b, name);
                ActivityAltarDoc.AddAltarId(b, (int)EnumAltarType.Normal);
                ActivityAltarDoc.AddDisplayHeroId(b, StandInStartingCity.HERO_REF_ID);
                ActivityAltarDoc.AddAltarType(b, (EnumActivityAltarType)StandInShop.ALTAR_DOOR);
                return new[] { ActivityAltarDoc.EndActivityAltarDoc(b) };
            });
            _addRows(b => new[] { NormalReward.CreateNormalReward(b, id: StandInShop.ALTAR_STAGE_REWARD, rewardOffset: _rewards(b, StandInShop.ALTAR_STAGE_ITEMS)) });
            _addRows(b => new[] { NormalReward.CreateNormalReward(b, id: StandInShop.ONLINE_REWARD, rewardOffset: _rewards(b, StandInShop.ONLINE_REWARD_ITEMS)) });
            _addGeneral(b => { VectorOffset online = General.CreateOnlineRewardNormalRewardIDVector(b, new[] { StandInShop.ONLINE_REWARD }); return g => General.AddOnlineRewardNormalRewardID(g, online); });
        }

        private static void _gifts()
        {
            _addRows(b => new[] { GiftDoc.CreateGiftDoc(b, id: StandInShop.SALE_GIFT_ID, type: EnumGiftType.Activity, nameOffset: b.CreateString("Sale"),
                desOffset: b.CreateString("Sale"), limit: 1, diamondNum: 100, itemOffset: _rewards(b, 5), guildRewardOffset: _rewards(b, 1),
                backgroundOffset: _resource(b), dynamicOffset: _resource(b), promotionLabelOffset: _resource(b), labelTipsOffset: b.CreateString("Sale"),
                DiscountLabelOffset: _resource(b)) });
            _addRows(b => new[] {
                MonthGift.CreateMonthGift(b, id: StandInShop.HERO_MONTH_CARD, diamondNum: 300, dailyRewardOffset: _rewards(b, StandInShop.HERO_CARD_DAILY_ITEMS)),
                MonthGift.CreateMonthGift(b, id: StandInShop.KING_MONTH_CARD, diamondNum: 300, dailyRewardOffset: _rewards(b, StandInShop.KING_CARD_DAILY_ITEMS)) });
            // the gift list's daily free gift (30/5 shows these)
            _addGeneral(b => { VectorOffset daily = _rewards(b, StandInShop.DAILY_GIFT_ITEMS); return g => General.AddActivityGiftDailypackage(g, daily); });
            // the generated builder stops before GuildReward (field 4) and Background (field 6), which the gift window reads
            _addRows(b =>
            {
                StringOffset name = b.CreateString("Trigger");
                VectorOffset free = _rewards(b, 1), cost = _rewards(b, 10), guild = _rewards(b, 1), background = _resource(b);
                b.StartObject(7);
                b.AddOffset(6, background.Value, 0);
                b.AddOffset(4, guild.Value, 0);
                b.AddOffset(3, name.Value, 0);
                b.AddOffset(2, cost.Value, 0);
                b.AddOffset(1, free.Value, 0);
                b.AddInt(0, StandInShop.TRIGGER_GIFT_ID, 0);
                return new[] { new Offset<TriggerGiftDoc>(b.EndObject()) };
            });
        }

        /// <summary> the seven-day sign-in: the first cycle (1) and the next ones (2), day n giving n reward items </summary>
        private static void _signIn()
        {
            int[] days = System.Linq.Enumerable.Range(StandInShop.SIGN_IN_REWARD, 7).ToArray();
            _addRows(b => new[] {
                SevendaySign.CreateSevendaySign(b, id: 1, type: EnumSignType.Unique, rewardIdOffset: SevendaySign.CreateRewardIdVector(b, days)),
                SevendaySign.CreateSevendaySign(b, id: 2, type: EnumSignType.Loop, rewardIdOffset: SevendaySign.CreateRewardIdVector(b, days)) });
            _addRows(b => System.Array.ConvertAll(days, d => NormalReward.CreateNormalReward(b, id: d, rewardOffset: _rewards(b, d - StandInShop.SIGN_IN_REWARD + 1))));
        }

        /// <summary> two main-line tasks of one step (a buy in the hero shop), the second recommended; each chapter's guide task (a buy
        /// too) </summary>
        private static void _tasks()
        {
            _addRows(b => new[] { StandInShop.TASK_DONE, StandInShop.TASK_NEXT }.Select(id => TaskListDoc.CreateTaskListDoc(b, id: id,
                taskMainType: EnumTagType.MainLine, taskType: EnumTaskType.HeroShopBuy, requireListOffset: TaskListDoc.CreateRequireListVector(b, new[] { (int)EnumShopType.HeroShop, 1 }),
                mainTaskType: EnumMainTaskType.GrowUp, rewardItemOffset: _rewards(b, 2))).ToArray());
            _addRows(b => _chapters().Select(c => TaskListDoc.CreateTaskListDoc(b, id: StandInShop.guideTask(c),
                taskMainType: EnumTagType.Tutorial, taskType: EnumTaskType.HeroShopBuy, requireListOffset: TaskListDoc.CreateRequireListVector(b, new[] { (int)EnumShopType.HeroShop, 1 }),
                mainTaskType: EnumMainTaskType.GrowUp, rewardItemOffset: _rewards(b, 2))).ToArray());
            _addRows(b => new[] { TaskBaseDoc.CreateTaskBaseDoc(b, id: (int)EnumTaskType.HeroShopBuy, taskType: EnumTaskType.HeroShopBuy,
                taskNameOffset: b.CreateString("Buy"), taskDesOffset: b.CreateString("Buy"), taskIconOffset: _resource(b)) });
            _addRows(b => new[] { TaskRecommendDoc.CreateTaskRecommendDoc(b, id: 1, taskId: StandInShop.TASK_NEXT, taskMainType: EnumTagType.MainLine) });
            _addRows(b => new[] { TaskActivityBoxRewardDoc.CreateTaskActivityBoxRewardDoc(b, id: StandInShop.TASK_BOX, needActivity: StandInShop.TASK_ACTIVITY,
                rewardItemOffset: _rewards(b, StandInShop.TASK_BOX_ITEMS)) });
            // the guide's chapters, each with its guide task (the reward window names the next)
            _addRows(b => _chapters().Select(id => TutorialChapterTask.CreateTutorialChapterTask(b, id: id,
                tutorialTaskListOffset: TutorialChapterTask.CreateTutorialTaskListVector(b, new[] { StandInShop.guideTask(id) }), tutorialChapterNameOffset: b.CreateString("Chapter"),
                tutorialChapterDesOffset: b.CreateString("Chapter"), tutorialChapterRewardItemOffset: _rewards(b, StandInShop.CHAPTER_ITEMS))).ToArray());
        }

        /// <summary> the guide's chapters, the first to the last </summary>
        private static int[] _chapters() { return Enumerable.Range(StandInShop.CHAPTER, StandInShop.LAST_CHAPTER - StandInShop.CHAPTER + 1).ToArray(); }

        /// <summary> a building of level 1 with the castle's model and no bubbles </summary>
        private static Offset<BuildingInfo> _building(FlatBufferBuilder _b, int _id, EnumBuildingType _type, string _name)
        {
            return BuildingInfo.CreateBuildingInfo(_b, id: _id, buildingType: _type, buildingNameOffset: _b.CreateString(_name), maxLevel: 1,
                sizeX: 2, sizeY: 2, modelOffset: _resource(_b), mainBubbleOffset: _noBubble(_b), subBubbleOffset: _noBubble(_b), flyBubbleOffset: _noBubble(_b));
        }

        /// <summary> the altar activity's rewards: one stage, its points and reward </summary>
        private static Offset<ActivityRewardDoc> _altarReward(FlatBufferBuilder _b)
        {
            ActivityRewardDoc.StartRewardListVector(_b, 1);
            StructPointRewardList.CreateStructPointRewardList(_b, StandInShop.ALTAR_STAGE_POINT, StandInShop.ALTAR_STAGE_REWARD);
            return ActivityRewardDoc.CreateActivityRewardDoc(_b, id: StandInShop.ALTAR_REWARD, rewardListOffset: _b.EndVector());
        }

        /// <summary> a reward list of _count reward items </summary>
        private static VectorOffset _rewards(FlatBufferBuilder _b, int _count)
        {
            _b.StartVector(8, 1, 4);
            StructRewardItemlList.CreateStructRewardItemlList(_b, StandInShop.REWARD_ITEM, _count);
            return _b.EndVector();
        }

        private static VectorOffset _titleBuff(FlatBufferBuilder _b)
        {
            _b.StartVector(8, 1, 4);
            StructTitleBuffIdList.CreateStructTitleBuffIdList(_b, (EnumSciencePlusType)1, 1);
            return _b.EndVector();
        }
    }
}

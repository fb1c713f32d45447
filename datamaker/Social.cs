// Guild, mail, chat, the lord, items: the lord's portrait (MasterIconDoc), the length of the lord's name and of a letter
// (General); the guild's name and code lengths, flag parts and languages, the chat's emoji and world-chat limits
// (General), a guild's level and its members' limit (GuildLevel), the colours
// of a cost that is met or not (WordColorDoc 20, 28) and of an item's name of the first quality or none (1); the guild's
// holdings: its city (GrandMapCity, GrandMapCityLevelInfo) and its science's buff (CityScienceTypeDoc, CityScienceDoc, PlayerBuffDoc), donations (GuildDonate), daily goal (GuildGoals), gift level, chest and gifts' exp
// (GuildGiftLevel, GuildGift); what each rank of a guild may edit (GuildJurisdictionDoc).

using System.Linq;
using GuildJob = SLGGame.GuildJob;

namespace DataMaker
{
    public static partial class Program
    {
        private static void _social(string _dir)
        {
            _addRows(b => new[] { _masterIconDoc(b) });
            // the lord's name: 2 to 16 characters; a letter's text: 500 characters in 20 rows at most
            _addGeneral(b => g => { General.AddMasterNameMin(g, 2); General.AddMasterNameMax(g, 16); });
            _addGeneral(b => g => { General.AddMailCharacterLimit(g, 500); General.AddMailRowLimit(g, 20); });
            // a guild's name 3 to 16 characters, its code 3 to 4; one frame, colour and emblem of its flag; one emoji;
            // the world chat open from level 1, a message every 5 s; the languages a guild may choose
            _addGeneral(b =>
            {
                VectorOffset frame = _guildFlags(b, General.StartGuildFlagFrameVector);
                VectorOffset color = _guildFlags(b, General.StartGuildFlagColorVector);
                VectorOffset icon = _guildFlags(b, General.StartGuildFlagIconVector);
                VectorOffset emoji = _guildFlags(b, General.StartEmojiIconVector);
                return g =>
                {
                    General.AddGuildNameMin(g, 3);
                    General.AddGuildNameMax(g, 16);
                    General.AddGuildCodeMin(g, 3);
                    General.AddGuildCodeMax(g, 4);
                    General.AddGuildFlagFrame(g, frame);
                    General.AddGuildFlagColor(g, color);
                    General.AddGuildFlagIcon(g, icon);
                    General.AddEmojiIcon(g, emoji);
                    General.AddWorldChatLevel(g, 1);
                    General.AddWorldChatTime(g, 5);
                    General.AddGuildLanguageCount(g, StandInSocial.GUILD_LANGUAGES);
                    // the frame of an item of the first quality
                    General.AddItemFrameWhite(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                    // the icon of a building's help request in the guild help list
                    General.AddQueueListIconBuild(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                };
            });
            // a cost met (20) and not met (28); an item's name of the first quality or none (1: the reward item's)
            _addRows(b => new[] { WordColorDoc.CreateWordColorDoc(b, 1, b.CreateString("<color=#ffffff>")),
                WordColorDoc.CreateWordColorDoc(b, 20, b.CreateString("<color=#ffffff>")),
                WordColorDoc.CreateWordColorDoc(b, 28, b.CreateString("<color=#ff0000>")) });
            _guildHoldings();
            // a row a rank (President 0 .. Member 4), keyed job + 1, as the manage window reads it
            _addRows(b => Enumerable.Range(StandInSocial.PRESIDENT, StandInSocial.MEMBER + 1).Select(job => _jurisdiction(b, job)).ToArray());
        }

        /// <summary> the permissions of the rank _job: each one's lowest rank (name, code, flag: the president; language, the
        /// public notice, applications: the vice president too; the internal notice and recruiting: the guardian too), written
        /// field by field (the generated builder stops at Id) </summary>
        private static Offset<GuildJurisdictionDoc> _jurisdiction(FlatBufferBuilder _b, int _job)
        {
            GuildJob[] lowest = { GuildJob.President, GuildJob.President, GuildJob.President, GuildJob.VicePresident,
                GuildJob.VicePresident, GuildJob.Guardian, GuildJob.VicePresident, GuildJob.Guardian };
            _b.StartObject(1 + lowest.Length);
            GuildJurisdictionDoc.AddId(_b, _job + 1);
            for (int i = 0; i < lowest.Length; i++)
                _b.AddBool(1 + i, _job <= (int)lowest[i], false);
            return GuildJurisdictionDoc.EndGuildJurisdictionDoc(_b);
        }

        /// <summary> a list of one sprite (main id 1, sub id 1), started by _start </summary>
        private static VectorOffset _guildFlags(FlatBufferBuilder _b, System.Action<FlatBufferBuilder, int> _start)
        {
            _start(_b, 1);
            StructGuildFlag.CreateStructGuildFlag(_b, 1, 1);
            return _b.EndVector();
        }

        /// <summary> the lord's portrait </summary>
        private static Offset<MasterIconDoc> _masterIconDoc(FlatBufferBuilder b)
        {
            MasterIconDoc.StartMasterIconDoc(b);
            MasterIconDoc.AddId(b, StandInStartingCity.ICON_ID);
            MasterIconDoc.AddMasterIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
            // its hero, whose card item gives its frame's quality
            MasterIconDoc.AddHeroId(b, StandInStartingCity.HERO_REF_ID);
            return MasterIconDoc.EndMasterIconDoc(b);
        }

        /// <summary> the guild's holdings (StandInGuild) </summary>
        private static void _guildHoldings()
        {
            // its city, a town holding one science, at levels 1 to CITY_LEVELS; the generated builder stops before
            // PowerValue (field 13) and CityScience (field 14), which the city row reads
            _addRows(b =>
            {
                StringOffset name = b.CreateString("Guild Town");
                VectorOffset sprite = _resource(b), miniMap = _resource(b);
                VectorOffset science = GrandMapCity.CreateGuildGoalsRequireListVector(b, new[] { StandInGuild.CITY_SCIENCE });
                b.StartObject(18);
                GrandMapCity.AddMiniMapPrefab(b, miniMap);
                b.AddOffset(14, science.Value, 0);
                b.AddInt(13, 100, 0);
                GrandMapCity.AddSpriteName(b, sprite);
                GrandMapCity.AddPosY(b, 200);
                GrandMapCity.AddPosX(b, 200);
                GrandMapCity.AddName(b, name);
                GrandMapCity.AddId(b, StandInGuild.CITY_ID);
                GrandMapCity.AddCityType(b, EnumCityType.Town);
                return new[] { GrandMapCity.EndGrandMapCity(b) };
            });
            _addRows(b => Enumerable.Range(1, StandInGuild.CITY_LEVELS).Select(l => GrandMapCityLevelInfo.CreateGrandMapCityLevelInfo(b,
                id: (int)EnumCityType.Town * 100 + l, army: 100 * l, armyPower: 1000 * l)).ToArray());
            // its science, gathering speed: at each city level (key: the science * 100 + the level) the player buff of the same key,
            // CITY_BUFF_PERCENT a level (in ten-thousandths)
            _addRows(b =>
            {
                VectorOffset icon = _resource(b);
                StringOffset name = b.CreateString("Gathering"), effect = b.CreateString(EnumPassiveEffectType.CollectSpeed.ToString());
                CityScienceTypeDoc.StartCityScienceTypeDoc(b);
                CityScienceTypeDoc.AddId(b, StandInGuild.CITY_SCIENCE);
                CityScienceTypeDoc.AddScienceIcon(b, icon);
                CityScienceTypeDoc.AddScienceName(b, name);
                CityScienceTypeDoc.AddIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
                CityScienceTypeDoc.AddPassiveEffectTypeName(b, effect);
                CityScienceTypeDoc.AddName(b, name);
                return new[] { CityScienceTypeDoc.EndCityScienceTypeDoc(b) };
            });
            _addRows(b => Enumerable.Range(1, StandInGuild.CITY_LEVELS).Select(l => CityScienceDoc.CreateCityScienceDoc(b, id: StandInGuild.CITY_SCIENCE * 100 + l,
                scienceValue: StandInGuild.CITY_SCIENCE * 100 + l, sciencePlusType: EnumSciencePlusType.PlayerBuff)).ToArray());
            _addRows(b => Enumerable.Range(1, StandInGuild.CITY_LEVELS).Select(l => PlayerBuffDoc.CreatePlayerBuffDoc(b, id: StandInGuild.CITY_SCIENCE * 100 + l,
                buffType: EnumPassiveEffectType.CollectSpeed, buffValueType: EnumBuffValueType.Percent, buffValue: StandInGuild.CITY_BUFF_PERCENT * 100 * l)).ToArray());
            // the donations, normal for gold and advanced for diamonds; the daily donation goal and its tiers' rewards
            _addRows(b => new[] { _donate(b, 1, (int)EnumItemType.Gold, 100), _donate(b, 2, (int)EnumItemType.Diamond, 50) });
            _addRows(b => new[] { GuildGoals.CreateGuildGoals(b, id: StandInGuild.GOAL_ID, guildLevel: 1, guildGoalsType: EnumGuildGoalsType.GuildDonate,
                guildGoalsNameOffset: b.CreateString("Donations"), guildGoalsIconOffset: _resource(b),
                guildGoalsRequireListOffset: GuildGoals.CreateGuildGoalsRequireListVector(b, StandInGuild.GOAL_TIERS),
                guildGoalsPersonalReward1Offset: _rewards(b, 1), guildGoalsPersonalReward2Offset: _rewards(b, 2), guildGoalsPersonalReward3Offset: _rewards(b, 3)) });
            // the gift level and its daily chest (and the next level's exp), the exp of a gift of the reward item
            _addRows(b => new[] { StandInGuild.GIFT_LEVEL, StandInGuild.GIFT_LEVEL + 1 }.Select(l => GuildGiftLevel.CreateGuildGiftLevel(b, id: l,
                exp: StandInGuild.GIFT_LEVEL_EXP * (l - StandInGuild.GIFT_LEVEL), nomalgiftmember: 10, dailyRewardOffset: _rewards(b, StandInGuild.CHEST_ITEMS), boxiconOffset: _resource(b),
                boxopeniconOffset: _resource(b), nameOffset: b.CreateString("Chest"))).ToArray());
            _addRows(b => new[] { GuildGift.CreateGuildGift(b, id: StandInShop.REWARD_ITEM, exp: StandInGuild.GIFT_EXP) });
            // a guild's first level and its members' limit
            _addRows(b => new[] { GuildLevel.CreateGuildLevel(b, id: 1, member: StandInGuild.MEMBER_LIMIT) });
        }

        /// <summary> the GuildDonate row _id (StandInGuild.DONATIONS), costing _cost of the currency item _currency </summary>
        private static Offset<GuildDonate> _donate(FlatBufferBuilder _b, int _id, int _currency, int _cost)
        {
            int[] row = StandInGuild.DONATIONS[_id];
            _b.StartVector(8, 1, 4);
            StructRewardItemlList.CreateStructRewardItemlList(_b, _currency, _cost);
            VectorOffset cost = _b.EndVector();
            return GuildDonate.CreateGuildDonate(_b, id: _id, donateCostOffset: cost, guildExp: row[0], guildLiveness: row[1],
                donateRewardOffset: _rewards(_b, row[3]), guildContribution: row[2]);
        }
    }
}

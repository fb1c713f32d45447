// World map rows: the guide monster and resource point that the config tables' init places
// (GrandMapMonster, GrandMapResource: a farmland giving grain), the map objects a lord's city and that
// farmland stand for (GrandMapObject), the bookmarks' limit and icons, the visits' limits, time and reward boxes, a world city grid's garrison places, the gold mine's limits and the march speed (General) and the items: the city-move
// scroll, the farmland's grain, the march speed-up, the recall token, the scouting's speed-up, the random move roll (Item; the diamonds that the move's confirm counts
// are Mail.cs's); the peace shield (Item, BuffEffect, PlayerBuff of Protection); the insight eye that scouts (BuildingInfo, BuildingScout);
// the hegemony war's areas and their world city (GrandMapHegemonyArea, GrandMapCity).

using System.Linq;

namespace DataMaker
{
    public static partial class Program
    {
        private static void _worldMap(string _dir)
        {
            _write(_dir, "GrandMapMonster.bytes", _grandMapMonster());
            _write(_dir, "GrandMapResource.bytes", _grandMapResource());
            _write(_dir, "GrandMapObject.bytes", _grandMapObject());
            _addRows(b => new[] { BuildingInfo.CreateBuildingInfo(b,
                id: StandInWorldMap.INSIGHT_EYE_REF_ID,
                buildingType: EnumBuildingType.InsightEye,
                buildingNameOffset: b.CreateString("InsightEye"),
                maxLevel: 1,
                sizeX: 2,
                sizeY: 2,
                modelOffset: _resource(b),
                mainBubbleOffset: _noBubble(b),
                subBubbleOffset: _noBubble(b),
                flyBubbleOffset: _noBubble(b)) });
            // its level 1 (CityBuildModel.GetBuildingUpgradeId: 10000 + id * 100 + level) watches one scouting at a time
            _addRows(b => new[] { BuildingScout.CreateBuildingScout(b, id: 10000 + StandInWorldMap.INSIGHT_EYE_REF_ID * 100 + 1, capacity: 1) });
            _addGeneral(b => g =>
            {
                General.AddBookMarksLimit(g, BOOKMARKS_LIMIT);
                General.AddBookMarksIconCommon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                General.AddBookMarksIconFriend(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                General.AddBookMarksIconEnemy(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
                // the icons of the main window's queue rows (a scouting, a march, a cure, training, research, apparatus, astrology;
                // a building's is Social.cs's)
                foreach (System.Action<FlatBufferBuilder, Offset<StructGuildFlag>> icon in new System.Action<FlatBufferBuilder, Offset<StructGuildFlag>>[] {
                    General.AddQueueListIconScout, General.AddQueueListIconMarchAndReturn, General.AddQueueListIconCure, General.AddQueueListIconSoldierPhysics,
                    General.AddQueueListIconSoldierMagic, General.AddQueueListIconScience, General.AddQueueListIconApparatus, General.AddQueueListIconAstrology })
                    icon(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1));
            });
            _addRows(b =>
            {
                StringOffset name = b.CreateString("#MoveCityScroll");
                VectorOffset icon = _resource(b);
                StringOffset speedUpName = b.CreateString("#MarchSpeedUp");
                VectorOffset speedUpIcon = _resource(b);
                return new[]
                {
                    Item.CreateItem(b, id: MOVE_SCROLL_ITEM_ID, itemType: EnumItemType.SeniorMoveRoll, iconOffset: icon, nameKeyOffset: name, diamondPrice: 100),
                    Item.CreateItem(b, id: StandInWorldMap.MARCH_SPEED_UP_ITEM_ID, itemType: EnumItemType.MarchSpeedUp, iconOffset: speedUpIcon, nameKeyOffset: speedUpName, diamondPrice: 100),
                    _resourceItem(b, StandInWorldMap.SHIELD_ITEM_ID, EnumItemType.BuffEffect, "PeaceShield"),
                    _resourceItem(b, StandInWorldMap.RECALL_TOKEN_ITEM_ID, EnumItemType.RecallToken, "RecallToken"),
                    _resourceItem(b, StandInWorldMap.SPY_SPEED_UP_ITEM_ID, EnumItemType.None, "ScoutSpeedUp"),
                    // used from the bag's details (its use button)
                    _item(b, StandInWorldMap.RANDOM_MOVE_ITEM_ID, EnumItemType.RandomMoveRoll, "RandomMoveRoll", EnumItemButton.Use),
                };
            });
            // the shield's effect (keyed by its item): Protection for its time
            _addRows(b => new[] { BuffEffect.CreateBuffEffect(b, id: StandInWorldMap.SHIELD_ITEM_ID, nameOffset: b.CreateString("PeaceShield"),
                playerBuffOffset: BuffEffect.CreatePlayerBuffVector(b, new[] { SHIELD_PLAYER_BUFF_ID }), time: StandInWorldMap.SHIELD_SEC) });
            _addRows(b => new[] { PlayerBuff.CreatePlayerBuff(b, id: SHIELD_PLAYER_BUFF_ID, buffType: EnumPassiveEffectType.Protection, desOffset: b.CreateString("PeaceShield")) });
            _hegemony();
        }

        /// <summary>
        /// The hegemony war's four areas (GrandMapHegemonyArea 1-4, the capital war window's tabs): the border (1) holds the
        /// world city near the lord's (GrandMapCity WORLD_CITY_ID), the dreamland (4) the Royal City (Shop.cs), the others none
        /// </summary>
        private static void _hegemony()
        {
            _addRows(b => new[] { GrandMapCity.CreateGrandMapCity(b, id: StandInWorldMap.WORLD_CITY_ID, nameOffset: b.CreateString("#BorderCity"),
                posX: StandInWorldMap.WORLD_CITY_X, posY: StandInWorldMap.WORLD_CITY_Y, occupy: StandInWorldMap.WORLD_CITY_OCCUPY, subCityIdOffset: GrandMapCity.CreateSubCityIdVector(b, StandInWorldMap.WORLD_SUB_CITY_IDS),
                cityType: EnumCityType.City, spriteNameOffset: _resource(b), miniMapPrefabOffset: _resource(b), defaultLevel: 1) });
            // its two sub cities and the Royal City's, which the window's row of the city shows
            _addRows(b => System.Array.ConvertAll(StandInWorldMap.WORLD_SUB_CITY_IDS.Concat(StandInWorldMap.ROYAL_SUB_CITY_IDS).ToArray(), id => GrandMapCity.CreateGrandMapCity(b, id: id, nameOffset: b.CreateString("#Town" + id),
                cityType: EnumCityType.Town, spriteNameOffset: _resource(b), miniMapPrefabOffset: _resource(b), defaultLevel: 1)));
            // its level and the Royal City's (GrandMapCityLevelInfo key: the type's by 100 and the level), each grid with the NPC teams 5/26 gives,
            // the wall's full durability (the tile menu's, less the damage 5/1 gives)
            _addRows(b => System.Array.ConvertAll(new[] { (int)EnumCityType.City * 100 + 1, (int)EnumCityType.Capital * 100 + StandInWorldMap.ROYAL_CITY_LEVEL }, id =>
            {
                // the generated builder has no adder of Hp (field 8)
                GrandMapCityLevelInfo.StartGrandMapCityLevelInfo(b);
                GrandMapCityLevelInfo.AddId(b, id);
                GrandMapCityLevelInfo.AddArmy(b, StandInWorldMap.WORLD_CITY_ARMY);
                b.AddInt(8, CITY_WALL_HP, 0);
                return GrandMapCityLevelInfo.EndGrandMapCityLevelInfo(b);
            }));
            // the awards a city's holder hands out: one tier, of the mail's gift
            _addGeneral(b =>
            {
                VectorOffset awards = General.CreateCityRewardNumVector(b, new[] { StandInWorldMap.CITY_AWARDS });
                VectorOffset rewards = General.CreateCityRewardIdVector(b, new[] { StandInMail.MAIL_ITEM_ID });
                return g => { General.AddCityRewardNum(g, awards); General.AddCityRewardId(g, rewards); };
            });
            // the visits a lord makes a day and a guild's visits to a city (the visit windows), a visit's time (the stand-in's, as 5/44
            // gives it), the teams a gold mine takes
            _addGeneral(b => g => { General.AddVisitDailyTime(g, VISIT_DAILY_TIMES); General.AddVisitNormalGroupLimit(g, VISIT_GUILD_LIMIT);
                General.AddVisitTotalTime(g, StandInWorldMap.MARCH_STAGE_MS * 3 / 1000); General.AddGoldMineTeamsLimit(g, GOLD_MINE_TEAMS); });
            // the visit's reward boxes, each from its blessing rate (a whole 1.0 = 100%, one of the visit window's bars); a world city
            // grid's garrison places (the grid's window counts them; with none, an empty grid of the lord's guild was full)
            _addGeneral(b => { VectorOffset boxes = General.CreateVisitPerVector(b, VISIT_BOX_RATES); return g => General.AddVisitPer(g, boxes); });
            _addGeneral(b => g => General.AddGarrisonLimit(g, GRID_GARRISONS));
            // a team's speed as the stand-in marches it, in the client's units (TransitionUtil.MarchingSToC: a thousandth), which the team window's march estimate divides by
            _addGeneral(b => g => General.AddMarchInitialSpeed(g, StandInWorldMap.MARCH_SPEED / 1000f));
            int[][] cities = { new[] { StandInWorldMap.WORLD_CITY_ID }, new int[0], new int[0], new[] { StandInWorldMap.ROYAL_CITY_ID } };
            _addRows(b => System.Array.ConvertAll(new[] { 1, 2, 3, 4 }, area =>
            {
                // the generated builder has no adder of ContainCityList (field 2)
                StringOffset name = b.CreateString("#HegemonyArea" + area);
                VectorOffset contained = GrandMapCity.CreateSubCityIdVector(b, cities[area - 1]);
                GrandMapHegemonyArea.StartGrandMapHegemonyArea(b);
                GrandMapHegemonyArea.AddId(b, area);
                GrandMapHegemonyArea.AddAreaName(b, name);
                b.AddOffset(2, contained.Value, 0);
                GrandMapHegemonyArea.AddOpeningHours(b, StandInWorldMap.HEGEMONY_PHASE_SEC);
                return GrandMapHegemonyArea.EndGrandMapHegemonyArea(b);
            }));
        }

        /// <summary> the visits a lord makes a day, a guild's visits to a city, the teams gathering at a gold mine at most </summary>
        private const int VISIT_DAILY_TIMES = 5, VISIT_GUILD_LIMIT = 10, GOLD_MINE_TEAMS = 5;
        /// <summary> the lowest blessing rate of each of the visit's five reward boxes; the teams a world city grid takes </summary>
        private static readonly int[] VISIT_BOX_RATES = { 0, 1, 2, 3, 4 };
        private const int GRID_GARRISONS = 3;
        /// <summary> a world city's wall, full </summary>
        private const int CITY_WALL_HP = 1000;
        /// <summary> the bookmarks a lord may keep </summary>
        private const int BOOKMARKS_LIMIT = 50;
        /// <summary> the scroll that moves the city (its diamond price is asked when the lord has none) </summary>
        private const int MOVE_SCROLL_ITEM_ID = 14001;
        /// <summary> the peace shield's PlayerBuff key </summary>
        private const int SHIELD_PLAYER_BUFF_ID = 1;
        /// <summary> the grain a farmland gives </summary>
        private const int GRAIN_ITEM_ID = StandInCity.GRAIN_ITEM;
        /// <summary> GrandMapObject keys: a lord's city is the key of its element (City), the farmland the next </summary>
        private const int CITY_OBJECT_ID = (int)EnumMapObjectElement.City;
        private const int FARMLAND_OBJECT_ID = StandInWorldMap.FARMLAND_OBJECT_ID;

        /// <summary> the map objects: a lord's city (2 by 2 tiles) and the farmland of GrandMapResource 1 </summary>
        private static byte[] _grandMapObject()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<GrandMapObject> city = _mapObject(b, CITY_OBJECT_ID, "#LordCity", StandInWorldMap.CITY_SIDE, EnumMapObjectElement.City, 0);
            Offset<GrandMapObject> farmland = _mapObject(b, FARMLAND_OBJECT_ID, "#Farmland", 1, EnumMapObjectElement.Farmland, 1);
            Offset<GrandMapObject> goldMine = _mapObject(b, StandInWorldMap.GOLD_MINE_OBJECT_ID, "#GoldMine", 1, EnumMapObjectElement.GoldMine, StandInWorldMap.GOLD_MINE_REF_ID);
            VectorOffset rows = GrandMapObject.CreateSortedVectorOfGrandMapObject(b, new[] { city, farmland, goldMine });
            GrandMapObjectRefData.FinishGrandMapObjectRefDataBuffer(b, GrandMapObjectRefData.CreateGrandMapObjectRefData(b, rows));
            return b.SizedByteArray();
        }

        private static Offset<GrandMapObject> _mapObject(FlatBufferBuilder _b, int _id, string _name, int _occupy, EnumMapObjectElement _element, int _relateId)
        {
            StringOffset name = _b.CreateString(_name);
            VectorOffset spriteName = _resource(_b);
            VectorOffset sprite = _resource(_b);
            return GrandMapObject.CreateGrandMapObject(_b, id: _id, spriteNameOffset: spriteName, spriteOffset: sprite, nameOffset: name,
                occupy: _occupy, mapObjectElement: _element, level: 1, relateId: _relateId);
        }

        /// <summary> the world map's guide monster (level 1, rank Normal, which the radar's filter lists; its model the common prefab bundle's prefab_1_2, a blank object: its
        /// prefab_1_1 is the mini map's city; its portrait, which a hunt's report and the radar's row show; one team to beat, the 5/1's remainNum, whose share the radar's row and the tile menu show), which the config tables' init places </summary>
        private static byte[] _grandMapMonster()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            StringOffset name = b.CreateString(StandInMail.MONSTER_NAME);
            GrandMapMonster.StartSpriteVector(b, 1);
            StructCommonResource.CreateStructCommonResource(b, 1, 2);
            VectorOffset sprite = b.EndVector();
            Offset<GrandMapMonster> monster = GrandMapMonster.CreateGrandMapMonster(b, id: 1, rank: EnumMonsterRank.Normal, level: 1, queueNum: 1, spriteOffset: sprite, iconOffset: _resource(b), nameKeyOffset: name);
            VectorOffset rows = GrandMapMonster.CreateSortedVectorOfGrandMapMonster(b, new[] { monster });
            GrandMapMonsterRefData.FinishGrandMapMonsterRefDataBuffer(b, GrandMapMonsterRefData.CreateGrandMapMonsterRefData(b, rows));
            return b.SizedByteArray();
        }

        /// <summary> the world map's guide resource point, which the config tables' init places: a farmland giving grain at 1 a second; and the gold mine
        /// (each with its view's sprite and its reward, the item it gives: the resource point's view shows both) </summary>
        private static byte[] _grandMapResource()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<GrandMapResource> resource = GrandMapResource.CreateGrandMapResource(b, id: 1, type: EnumMapObjectElement.Farmland, resouceType: GRAIN_ITEM_ID, speed: 1f, level: 1,
                spriteNameOffset: _resource(b), iconOffset: _resource(b), rewardId: GRAIN_ITEM_ID);
            Offset<GrandMapResource> goldMine = GrandMapResource.CreateGrandMapResource(b, id: StandInWorldMap.GOLD_MINE_REF_ID, type: EnumMapObjectElement.GoldMine,
                resouceType: StandInCity.GOLD_ITEM, speed: 1f, level: 1, spriteNameOffset: _resource(b), iconOffset: _resource(b), rewardId: StandInCity.GOLD_ITEM);
            VectorOffset rows = GrandMapResource.CreateSortedVectorOfGrandMapResource(b, new[] { resource, goldMine });
            GrandMapResourceRefData.FinishGrandMapResourceRefDataBuffer(b, GrandMapResourceRefData.CreateGrandMapResourceRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}

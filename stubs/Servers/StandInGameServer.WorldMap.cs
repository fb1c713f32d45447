// Stand-in for the game server's answers of the WorldMap part (the world map, marches).
// In _registerWorldMap: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (later(account, ms, c => ...)). In
// StandInAccount._startWorldMap: its account data. Requests no part answers get the generic reply.
using System;
using System.Collections.Generic;
using System.Linq;
using GC2GS;
using GC2GS.p005_WorldCityOp;
using GC2GS.p009_BookmarkOp;
using GC2GS.p011_MailOp;
using GC2GS.p012_GarrisonTeamOp;
using GC2GS.p031_SpyOp;
using GC2GS.p100_NoticeOp;

namespace StandInServers
{
    /// <summary>
    /// The map around the starting city that the stand-in's 5/1 answers show: the keys of the
    /// shipped GrandMapMonster and GrandMapResource rows, the tiles they stand on, another player's city.
    /// </summary>
    public static class StandInWorldMap
    {
        public const int MONSTER_REF_ID = 1;
        public const int MONSTER_X = 100, MONSTER_Y = 104;
        public const int RESOURCE_REF_ID = 1;
        public const int RESOURCE_X = 104, RESOURCE_Y = 100;
        public const int RESOURCE_VALUE = 5000;
        /// <summary> the GrandMapObject key of the farmland (what the map's ground holds on its tile) </summary>
        public const int FARMLAND_OBJECT_ID = 2;
        /// <summary> a team gathers this much a second </summary>
        public const int GATHER_SPEED = 1;
        public const long OTHER_UID = 999;
        public const int OTHER_X = 96, OTHER_Y = 100;
        /// <summary> the place of the first of the lord's guild members' cities that 5/1 lists; each next one MEMBER_STEP tiles up </summary>
        public const int MEMBER_X = 96, MEMBER_Y = 104, MEMBER_STEP = 4;
        /// <summary> the server id that the tile menu's bookmark names (GUIWndWorldMapSelect), as the starting bookmark does </summary>
        public const int BOOKMARK_SERVER_ID = 1111;
        /// <summary> the other lord's prosperity (of its most) and power (StandInAccount.lord's, as 13/10, 1/6 and 7/4 give it; its garrison's) </summary>
        public const int OTHER_PROSPERITY = 500, OTHER_MAX_PROSPERITY = 1000, OTHER_POWER = 100;
        /// <summary> the seconds until the map's monsters refresh (at 0 the client reloads the map) </summary>
        public const int MONSTER_REMAIN_SEC = 600;
        /// <summary> a stage of a march that stays (gathering is three of them) lasts this long, in ms </summary>
        public const int MARCH_STAGE_MS = 1500;
        /// <summary> a march's speed, server units (a thousandth of a tile a second): its legs take their length over it </summary>
        public const int MARCH_SPEED = 1000;
        /// <summary> the random move roll (the account holds one): used from the bag (5/10), it moves the lord's city to a free place </summary>
        public const int RANDOM_MOVE_ITEM_ID = 14004;
        /// <summary> a lord's city's side, in tiles (its GrandMapObject row's occupy) </summary>
        public const int CITY_SIDE = 2;
        /// <summary> the march speed-up item (the account holds one) </summary>
        public const int MARCH_SPEED_UP_ITEM_ID = 14002;
        /// <summary> the account's InsightEye building (BuildingInfo ref id, at level 1), with which the lord scouts </summary>
        public const int INSIGHT_EYE_REF_ID = 2301;
        /// <summary> the peace shield (Item and BuffEffect key, the account holds one) and the seconds it shields the city </summary>
        public const int SHIELD_ITEM_ID = 14003, SHIELD_SEC = 28800;
        /// <summary> the token the march window's recall asks the lord to hold (ItemConstId.CANCEL_MARCH_TOKEN, the account holds one; the recall takes none) </summary>
        public const int RECALL_TOKEN_ITEM_ID = 37;
        /// <summary> a scouting's seconds (31/5 tells them, 31/2 starts it); a speed-up (31/4, with the item the account holds) halves the time left </summary>
        public const int SPY_SEC = 10, SPY_SPEED_UP_ITEM_ID = 29;
        /// <summary>
        /// GrandMapCity keys: a main world city near the lord's (its hegemony area 1's; 3 by 3 grids, where its level's Army
        /// of NPC teams stand) with its two sub cities, and the Royal City (area 4's) with its two
        /// </summary>
        public const int WORLD_CITY_ID = 25, ROYAL_CITY_ID = 26;
        public static readonly int[] WORLD_SUB_CITY_IDS = { 251, 252 }, ROYAL_SUB_CITY_IDS = { 261, 262 };
        public const int WORLD_CITY_X = 110, WORLD_CITY_Y = 108, WORLD_CITY_ARMY = 3, WORLD_CITY_OCCUPY = 3, WORLD_CITY_LEVEL = 1;
        /// <summary> the Royal City's place, level and grids (its GrandMapCity row's: 3 by 3, as a grid's view shows a city's; the
        /// lord's city outside the restricted area around it, where a shield is refused) </summary>
        public const int ROYAL_CITY_X = 106, ROYAL_CITY_Y = 93, ROYAL_CITY_LEVEL = 2, ROYAL_CITY_OCCUPY = 3;
        /// <summary> the world cities on the map, held (5/1, 5/39) and visited (5/46), by GrandMapCity key: their place, level and grids a side </summary>
        public static readonly Dictionary<int, int[]> CITIES = new Dictionary<int, int[]> {
            { WORLD_CITY_ID, new[] { WORLD_CITY_X, WORLD_CITY_Y, WORLD_CITY_LEVEL, WORLD_CITY_OCCUPY } },
            { ROYAL_CITY_ID, new[] { ROYAL_CITY_X, ROYAL_CITY_Y, ROYAL_CITY_LEVEL, ROYAL_CITY_OCCUPY } } };
        /// <summary> a gold mine (GrandMapResource GOLD_MINE_REF_ID, the map object GOLD_MINE_OBJECT_ID) near the lord's city </summary>
        public const int GOLD_MINE_REF_ID = 2, GOLD_MINE_OBJECT_ID = 3;
        public const int GOLD_MINE_X = 104, GOLD_MINE_Y = 104;
        /// <summary> the awards the world city's holder hands out (General CityRewardNum: one tier of them) </summary>
        public const int CITY_AWARDS = 2;
        /// <summary>
        /// the hegemony war's calendar (5/53): the phase of each area type 1-4 (CityHegemonyState: Shield 0, Opening 1,
        /// Scramble 2), each lasting HEGEMONY_PHASE_SEC from the day's start; an area opening holds its gift
        /// </summary>
        public static readonly int[] HEGEMONY_STATES = { 1, 0, 2, 0 };
        public const int HEGEMONY_PHASE_SEC = 86400;
        /// <summary> the items an area's opening gift (5/54) gives </summary>
        public const int HEGEMONY_GIFT_ITEM_ID = MARCH_SPEED_UP_ITEM_ID, HEGEMONY_GIFT_ITEMS = 1;
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the account's marches on the map (locked when touched from a timed push) </summary>
        public readonly List<GC2GS_WorldCityMarchInfo> marches = new List<GC2GS_WorldCityMarchInfo>();
        public readonly List<GC2GS_BookmarkInfo> bookmarks = new List<GC2GS_BookmarkInfo>();
        /// <summary> the other lords' teams garrisoned in this city </summary>
        public readonly List<GC2GS_GarrisonUserInfo> garrisons = new List<GC2GS_GarrisonUserInfo>();
        /// <summary> what the farmland and the gold mine still hold, and what each gathering march carries home (locked with the marches) </summary>
        public int resourceLeft = StandInWorldMap.RESOURCE_VALUE, goldMineLeft = StandInWorldMap.RESOURCE_VALUE;
        public readonly Dictionary<GC2GS_WorldCityMarchInfo, int> loads = new Dictionary<GC2GS_WorldCityMarchInfo, int>();
        /// <summary> the lord each attack goes for (5/17's target; locked with the marches) </summary>
        public readonly Dictionary<GC2GS_WorldCityMarchInfo, long> targets = new Dictionary<GC2GS_WorldCityMarchInfo, long>();
        /// <summary> the end of the lord's peace shield (unix seconds) </summary>
        public long shieldEnd;
        /// <summary> the lord's scoutings under way (locked when touched from a timed push) </summary>
        public readonly List<SpyInfo> spies = new List<SpyInfo>();
        /// <summary> the hegemony areas whose opening gift was taken (5/54) </summary>
        public readonly HashSet<int> hegemonyGiftsTaken = new HashSet<int>();
        /// <summary> the world city's awards given (5/43), and the visits the lord sent to each world city (5/46) </summary>
        public readonly List<GC2GS_WorldCityAward> cityAwards = new List<GC2GS_WorldCityAward>();
        public readonly Dictionary<int, int> cityVisits = new Dictionary<int, int>();
        /// <summary> the guild members whose cities 5/1 has placed, in the order placed (each keeps his place) </summary>
        public readonly List<long> memberCities = new List<long>();

        partial void _startWorldMap()
        {
            addBuilding(StandInWorldMap.INSIGHT_EYE_REF_ID, 0, 0, new byte[0]);
            addItem(StandInWorldMap.MARCH_SPEED_UP_ITEM_ID, 1);
            addItem(StandInWorldMap.SHIELD_ITEM_ID, 1);
            addItem(StandInWorldMap.RECALL_TOKEN_ITEM_ID, 1);
            addItem(StandInWorldMap.SPY_SPEED_UP_ITEM_ID, 1);
            addItem(StandInWorldMap.RANDOM_MOVE_ITEM_ID, 1);

            GC2GS_PositionInfo pos = new GC2GS_PositionInfo();
            pos.setServerId(StandInWorldMap.BOOKMARK_SERVER_ID);
            pos.setX(StandInWorldMap.OTHER_X);
            pos.setY(StandInWorldMap.OTHER_Y);
            GC2GS_BookmarkInfo bookmark = new GC2GS_BookmarkInfo();
            bookmark.setBId(newUid());
            bookmark.setName("Lord" + StandInWorldMap.OTHER_UID);
            bookmark.setPos(pos);
            bookmarks.Add(bookmark);

            GC2GS_GarrisonUserInfo garrison = new GC2GS_GarrisonUserInfo();
            garrison.setUid(StandInWorldMap.OTHER_UID);
            garrison.setName("Lord" + StandInWorldMap.OTHER_UID);
            garrison.setPower(StandInWorldMap.OTHER_POWER);
            garrison.setTeamId(0);
            garrisons.Add(garrison);
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerWorldMap()
        {
            answer(5, 1, (c, req, account) => c.send(_worldMap(account)));
            // the shield's time, while it lasts, after each login (the buff window has it from nothing else)
            afterUserInfo((c, account) =>
            {
                if (_now() < account.shieldEnd)
                    c.send(_shieldTimer(account));
            });
            answer(5, 30, (c, req, account) =>
            {
                GC2GS_005_030_GetMyMarchListRes r = (GC2GS_005_030_GetMyMarchListRes)replyTo(req);
                lock (account.marches)
                    foreach (GC2GS_WorldCityMarchInfo m in account.marches)
                        r.getMarchList().Add(_myMarch(account, m));
                c.send(r);
            });
            // the farmland's info: what it holds, less what the lord's gathering team there has gathered so far, at its speed
            answer(5, 36, (c, req, account) =>
            {
                GC2GS_005_036_GetResouceInfoRes r = (GC2GS_005_036_GetResouceInfoRes)replyTo(req);
                r.setPosX(StandInWorldMap.RESOURCE_X);
                r.setPosY(StandInWorldMap.RESOURCE_Y);
                lock (account.marches)
                {
                    GC2GS_WorldCityMarchInfo m = account.marches.Find(x => x.getStageType() == 2 && !_atMine(x));
                    int own = m == null ? 0 : _gathered(account, m);
                    r.setRemainValue(account.resourceLeft - own);
                    r.setCollectSpeed(m == null ? 0 : StandInWorldMap.GATHER_SPEED);
                    r.setCollectOwn(own);
                }
                c.send(r);
            });
            // a city's lord's prosperity and power: another lord's (the other lord's, a guild member's) own prosperity and his power as
            // 1/6 gives it, or the lord's (his castle's prosperity as it stands, the 13/8 total)
            answer(13, 10, (c, req, account) =>
            {
                GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperityRes r = (GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperityRes)replyTo(req);
                long uid = req.read<GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperity>().getUid();
                if (uid != account.uid)
                {
                    r.setProsperity(StandInWorldMap.OTHER_PROSPERITY);
                    r.setMaxProsperity(StandInWorldMap.OTHER_MAX_PROSPERITY);
                    r.setFightPower(account.lord(uid).getValue());
                }
                else
                {
                    GC2GS.p003_BldgOp.Extra.GC2GS_Castle_Feature castle = account.castleGrown();
                    r.setProsperity(castle.getProsperity());
                    r.setMaxProsperity(castle.getMaxProsperity());
                    r.setFightPower(account.power()[0]);
                }
                c.send(r);
            });
            // the world cities held: each world city, by its holder
            answer(5, 39, (c, req, account) =>
            {
                GC2GS_005_039_GetCityInfoListRes r = (GC2GS_005_039_GetCityInfoListRes)replyTo(req);
                foreach (KeyValuePair<int, int[]> held in StandInWorldMap.CITIES)
                {
                    GC2GS_WorldCityBriefInfo city = new GC2GS_WorldCityBriefInfo();
                    _worldCity(account, held, city.setCityId, city.setLevel, city.setGuildId, city.setGuildCode, city.setGuildName);
                    city.setFlagInfo(_cityHolder(account).getFlagInfo());
                    r.getCityList().Add(city);
                }
                c.send(r);
            });
            // the world city's awards given (kept), listed again by the next 5/42
            answer(5, 42, (c, req, account) =>
            {
                GC2GS_005_042_WorldCityAwardInfoRes r = (GC2GS_005_042_WorldCityAwardInfoRes)replyTo(req);
                r.getInfoList().AddRange(account.cityAwards);
                c.send(r);
            });
            // an award of the asked tier to each member asked (the lord's guild's members in the account)
            answer(5, 43, (c, req, account) =>
            {
                GC2GS_005_043_WorldCityGiveAward q = req.read<GC2GS_005_043_WorldCityGiveAward>();
                GC2GS_005_043_WorldCityGiveAwardRes r = (GC2GS_005_043_WorldCityGiveAwardRes)replyTo(req);
                foreach (long uid in q.getToUid())
                {
                    GC2GS_WorldCityAward award = new GC2GS_WorldCityAward();
                    award.setAwardIndex(q.getAwardIndex());
                    award.setUid(uid);
                    award.setPlayerName(uid == account.uid ? account.name
                        : account.ofGuild(account.guildMembers).Find(m => m.getMember().getUid() == uid).getMember().getName());
                    award.setGuildCode(account.guild.getGuildCode());
                    account.cityAwards.Add(award);
                    r.getInfoList().Add(award);
                }
                c.send(r);
            });
            // the lord's visits: those sent to the world city the request names, all he sent, and his teams on their way there or visiting
            answer(5, 44, (c, req, account) =>
            {
                GC2GS_005_044_GetCityVisitInfoRes r = (GC2GS_005_044_GetCityVisitInfoRes)replyTo(req);
                int cityId = req.read<GC2GS_005_044_GetCityVisitInfo>().getCityId();
                r.setSelfGuildVisit(account.cityVisits.GetValueOrDefault(cityId));
                r.setMaxVisitSec(StandInWorldMap.MARCH_STAGE_MS * 3 / 1000);
                r.setMyVisitCount(account.cityVisits.Values.Sum());
                r.setMyCurVisitTeamCount(_visits(account, cityId).Count);
                c.send(r);
            });
            answer(5, 45, (c, req, account) =>
            {
                GC2GS_005_045_GetCityVisitListRes r = (GC2GS_005_045_GetCityVisitListRes)replyTo(req);
                foreach (GC2GS_WorldCityMarchInfo m in _visits(account, req.read<GC2GS_005_045_GetCityVisitList>().getCityId()))
                {
                    GC2GS_WorldCityVisitTeamInfo team = new GC2GS_WorldCityVisitTeamInfo();
                    team.setTeamId(m.getTeamId());
                    int had = m.getStageType() == 3 ? _now() - m.getStageStartTm() : 0;
                    team.setHadVisitSec(had);
                    team.setCurProgress(had * 100 * 1000 / (StandInWorldMap.MARCH_STAGE_MS * 3));
                    team.setExpectProgress(100);
                    r.getVisitTeams().Add(team);
                }
                c.send(r);
            });
            // a visit: the team marches to the world city the request names, visits (5/12 Visiting 3) and comes home
            answer(5, 46, (c, req, account) =>
            {
                GC2GS_005_046_MarchCityVisit q = req.read<GC2GS_005_046_MarchCityVisit>();
                account.cityVisits[q.getCityId()] = account.cityVisits.GetValueOrDefault(q.getCityId()) + 1;
                c.send(replyTo(req));
                int[] city = StandInWorldMap.CITIES[q.getCityId()];
                _march(c, account, q.getTeamId(), city[0], city[1], 7);
            });
            // the gold mine's info: its place, what it holds, the lord's teams gathering there (what each has gathered, at its
            // speed, of what it gathers in its stay of three stages)
            answer(5, 55, (c, req, account) =>
            {
                GC2GS_005_055_GetWorldGoldMineInfoRes r = (GC2GS_005_055_GetWorldGoldMineInfoRes)replyTo(req);
                _goldMine(account, r.setRid, r.setRItemId, r.setPosX, r.setPosY, r.setRemainValue);
                lock (account.marches)
                    foreach (GC2GS_WorldCityMarchInfo m in account.marches.FindAll(x => x.getStageType() == 2 && _atMine(x)))
                    {
                        GC2GS_WorldGoldMineInfoCollectingTeamInfo team = new GC2GS_WorldGoldMineInfoCollectingTeamInfo();
                        team.setUid(account.uid);
                        team.setName(account.name);
                        team.setIcon(account.icon);
                        team.setTeamId(m.getTeamId());
                        team.setCollectValue(_gathered(account, m));
                        team.setCollectSpeed(StandInWorldMap.GATHER_SPEED);
                        team.setCollectCapacity(StandInWorldMap.GATHER_SPEED * (StandInWorldMap.MARCH_STAGE_MS * 3 + 999) / 1000);
                        r.getCollectingUserTeamInfos().Add(team);
                    }
                r.setCollectingUserTeamCount(r.getCollectingUserTeamInfos().Count);
                c.send(r);
            });
            // a world city's grid: held by the city's holder, its NPC teams all stand (the city level's Army), the lord's teams garrisoned there listed
            answer(5, 26, (c, req, account) =>
            {
                GC2GS_005_026_GetCityGridInfo q = req.read<GC2GS_005_026_GetCityGridInfo>();
                GC2GS_005_026_GetCityGridInfoRes r = (GC2GS_005_026_GetCityGridInfoRes)replyTo(req);
                GC2GS_GuildBase holder = _cityHolder(account);
                r.setGuildId(holder.getGuildId());
                r.setGuildCode(holder.getGuildCode());
                r.setGuildName(holder.getGuildName());
                r.setNpcRemain(StandInWorldMap.WORLD_CITY_ARMY);
                lock (account.marches)
                    foreach (GC2GS_WorldCityMarchInfo m in account.marches.FindAll(x => x.getStageType() == 5 && account.targets[x] == q.getCityId() * 100 + q.getGridIndex()))
                    {
                        GC2GS_WorldCityGridGarrisonUser user = new GC2GS_WorldCityGridGarrisonUser();
                        user.setUid(account.uid);
                        user.setName(account.name);
                        user.setPower((int)account.lord(account.uid).getValue());
                        r.getGarrisonList().Add(user);
                    }
                c.send(r);
            });
            // a world city's grid garrisoned: the team marches to the grid's point (the city's place, its grids laid out row by
            // row, each row a tile lower in x, as WorldMapCityMgr.GridIDToVector) and stays there (5/12 DefendCity 5)
            answer(5, 25, (c, req, account) =>
            {
                GC2GS_005_025_CityGridGarrison q = req.read<GC2GS_005_025_CityGridGarrison>();
                c.send(replyTo(req));
                int[] city = StandInWorldMap.CITIES[q.getCityId()];
                int grid = q.getGridIndex() - 1;
                _march(c, account, q.getTeamIdx(), city[0] - grid / city[3], city[1] + grid % city[3], 6, q.getCityId() * 100 + q.getGridIndex());
            });
            answer(5, 3, (c, req, account) =>
            {
                GC2GS_005_003_MarchCollection q = req.read<GC2GS_005_003_MarchCollection>();
                c.send(replyTo(req));
                _march(c, account, q.getTeamId(), q.getResourceX(), q.getResourceY(), 1);
            });
            answer(5, 11, (c, req, account) =>
            {
                GC2GS_005_011_MarchMonster q = req.read<GC2GS_005_011_MarchMonster>();
                c.send(replyTo(req));
                _march(c, account, q.getTeamId(), q.getPosX(), q.getPosY(), 3);
            });
            answer(5, 17, (c, req, account) =>
            {
                GC2GS_005_017_MarchHitCastle q = req.read<GC2GS_005_017_MarchHitCastle>();
                c.send(replyTo(req));
                _march(c, account, q.getTeamId(), q.getPosX(), q.getPosY(), 4, q.getTargetUid());
            });
            // a guild member's city garrisoned: the team marches there (marchType Garrison 2) and stays
            answer(5, 18, (c, req, account) =>
            {
                GC2GS_005_018_MarchGarrison q = req.read<GC2GS_005_018_MarchGarrison>();
                c.send(replyTo(req));
                _march(c, account, q.getTeamId(), q.getPosX(), q.getPosY(), 2, q.getTargetUid());
            });
            answer(5, 8, (c, req, account) =>
            {
                GC2GS_005_008_MarchCancle q = req.read<GC2GS_005_008_MarchCancle>();
                c.send(replyTo(req));
                GC2GS_WorldCityMarchInfo m = _marchOf(account, q.getTeamId());
                if (m != null)
                    _stage(c, account, m, m.getStageType(), 4, 0);
            });
            answer(5, 9, (c, req, account) =>
            {
                GC2GS_005_009_MarchAccelerate q = req.read<GC2GS_005_009_MarchAccelerate>();
                c.send(replyTo(req));
                GC2GS_WorldCityMarchInfo m = _marchOf(account, q.getTeamId());
                if (m == null)
                    return;
                int stage = m.getStageType();
                lock (account.marches)
                {
                    // the leg goes on from the point the march has reached, at twice the speed
                    _reached(m, out int x, out int y);
                    m.setStageStartX(x);
                    m.setStageStartY(y);
                    m.setStageStartTm(_now());
                    m.setStageSpeed(m.getStageSpeed() * 2);
                    m.setAcceleCount(m.getAcceleCount() + 1);
                }
                GC2GS_005_013_NoticeMarchAccelerate n = new GC2GS_005_013_NoticeMarchAccelerate();
                n.setUid(account.uid);
                n.setTeamId(m.getTeamId());
                n.setSpeed(m.getStageSpeed());
                n.setStageTime(m.getStageStartTm());
                n.setRemainSec(_legMs(m) / 1000);
                n.setStagePosX(m.getStageStartX());
                n.setStagePosY(m.getStageStartY());
                c.send(n);
                later(account, _legMs(m), c => _legDone(c, account, m, stage));
            });
            answer(5, 2, (c, req, account) =>
            {
                GC2GS_005_002_MoveMyCity q = req.read<GC2GS_005_002_MoveMyCity>();
                account.cityX = q.getPosX();
                account.cityY = q.getPosY();
                c.send(replyTo(req));
                c.send(_cityMoved(account));
            });
            // a random move (the roll used from the bag): the city at a free place (_freePlace), the roll used up (100/6)
            answer(5, 10, (c, req, account) =>
            {
                _freePlace(account, out account.cityX, out account.cityY);
                _take(c, account, new[] { StandInAccount.item(StandInWorldMap.RANDOM_MOVE_ITEM_ID, 1) });
                c.send(replyTo(req));
                c.send(_cityMoved(account));
            });
            // the hegemony war's calendar: each area's phase, the time left in it, its gift while it opens and is not taken
            answer(5, 53, (c, req, account) =>
            {
                GC2GS_005_053_GetCityHegemonyStateRes r = (GC2GS_005_053_GetCityHegemonyStateRes)replyTo(req);
                for (int area = 1; area <= StandInWorldMap.HEGEMONY_STATES.Length; area++)
                {
                    CityHegemonyState state = new CityHegemonyState();
                    state.setAreaType(area);
                    state.setCityState(StandInWorldMap.HEGEMONY_STATES[area - 1]);
                    state.setRemainCD(StandInWorldMap.HEGEMONY_PHASE_SEC - _now() % StandInWorldMap.HEGEMONY_PHASE_SEC);
                    state.setHasGift(StandInWorldMap.HEGEMONY_STATES[area - 1] == 1 && !account.hegemonyGiftsTaken.Contains(area));
                    r.getStateList().Add(state);
                }
                c.send(r);
            });
            // an area's opening gift: given (100/2) and taken
            answer(5, 54, (c, req, account) =>
            {
                GC2GS_005_054_GetArenaOpenGiftRes r = (GC2GS_005_054_GetArenaOpenGiftRes)replyTo(req);
                r.setAreanId(req.read<GC2GS_005_054_GetArenaOpenGift>().getArenaId());
                account.hegemonyGiftsTaken.Add(r.getAreanId());
                r.getItemList().AddRange(_give(c, account, new[] { StandInAccount.item(StandInWorldMap.HEGEMONY_GIFT_ITEM_ID, StandInWorldMap.HEGEMONY_GIFT_ITEMS) }));
                c.send(r);
            });
            answer(9, 1, (c, req, account) =>
            {
                GC2GS_009_001_BookmarkListRes r = (GC2GS_009_001_BookmarkListRes)replyTo(req);
                r.getBookmarkList().AddRange(account.bookmarks);
                c.send(r);
            });
            answer(9, 2, (c, req, account) =>
            {
                GC2GS_009_002_BookmarkAddRes r = (GC2GS_009_002_BookmarkAddRes)replyTo(req);
                r.getBookmark().setBId(account.newUid());
                account.bookmarks.Add(r.getBookmark());
                c.send(r);
            });
            answer(9, 3, (c, req, account) =>
            {
                GC2GS_009_003_BookmarkUpdateRes r = (GC2GS_009_003_BookmarkUpdateRes)replyTo(req);
                account.bookmarks.RemoveAll(b => b.getBId() == r.getBookmark().getBId());
                account.bookmarks.Add(r.getBookmark());
                c.send(r);
            });
            answer(9, 4, (c, req, account) =>
            {
                GC2GS_009_004_BookmarkDeleteRes r = (GC2GS_009_004_BookmarkDeleteRes)replyTo(req);
                GC2GS_BookmarkInfo gone = account.bookmarks.Find(b => b.getBId() == req.read<GC2GS_009_004_BookmarkDelete>().getBId());
                account.bookmarks.Remove(gone);
                r.setPos(gone.getPos());
                c.send(r);
            });
            answer(12, 1, (c, req, account) =>
            {
                GC2GS_012_001_GetGarrisonListRes r = (GC2GS_012_001_GetGarrisonListRes)replyTo(req);
                // each garrison's team: its lord's heroes and soldiers, as his other answers give them
                foreach (GC2GS_GarrisonUserInfo g in account.garrisons)
                {
                    g.getGarrisonTeam().Clear();
                    foreach (KeyValuePair<GC2GS_ActorInfo, GC2GS_TeamActorInfo> f in _fighters(account, g.getUid(), g.getTeamId()))
                    {
                        GC2GS_GarrisonActorInfo hero = new GC2GS_GarrisonActorInfo();
                        hero.setActorItemId(f.Key.getRefId());
                        hero.setLevel(f.Key.getLevel());
                        hero.setStarLevel(f.Key.getStarLevel());
                        hero.setGrade(f.Key.getGrade());
                        hero.setPos(f.Value.getIndex());
                        hero.setSoldierType(f.Value.getType());
                        hero.setSoldiers(f.Value.getQuanity());
                        hero.setSoldiersMax(f.Value.getQuanity());
                        g.getGarrisonTeam().Add(hero);
                    }
                }
                r.getGarrisonList().AddRange(account.garrisons);
                c.send(r);
            });
            answer(12, 3, (c, req, account) =>
            {
                GC2GS_012_003_TeamRepatriated q = req.read<GC2GS_012_003_TeamRepatriated>();
                account.garrisons.RemoveAll(g => g.getUid() == q.getUid() && g.getTeamId() == q.getTeamIndex());
                c.send(replyTo(req));
                // the city's garrison count changed (the wall's allies' item reads it)
                GC2GS_005_050_CityGarrisonChangeNoticeRes n = new GC2GS_005_050_CityGarrisonChangeNoticeRes();
                n.setGarrisonCount(account.garrisons.Count);
                c.send(n);
            });
            answer(31, 1, (c, req, account) =>
            {
                GC2GS_031_001_SpyInfoRes r = (GC2GS_031_001_SpyInfoRes)replyTo(req);
                lock (account.spies)
                    r.getSpyInfoList().AddRange(account.spies);
                c.send(r);
            });
            // the scouts go out (31/6), and come back at the scouting's end (31/6 completed)
            answer(31, 2, (c, req, account) =>
            {
                GC2GS_031_002_DoSpyRes r = (GC2GS_031_002_DoSpyRes)replyTo(req);
                r.setCode(1);
                GC2GS_031_002_DoSpy q = req.read<GC2GS_031_002_DoSpy>();
                SpyInfo spy = new SpyInfo();
                spy.setId(account.newUid());
                spy.setX(q.getX());
                spy.setY(q.getY());
                spy.setTotalValue(StandInWorldMap.SPY_SEC);
                spy.setStageStartTime(_now());
                spy.setStageEndTime(_now() + StandInWorldMap.SPY_SEC);
                lock (account.spies)
                    account.spies.Add(spy);
                c.send(r);
                c.send(_spyNotice(spy));
                _spyEnd(account, spy);
            });
            // a scouting sped up: the time left halves, one speed-up more (31/6 before the answer)
            answer(31, 4, (c, req, account) =>
            {
                GC2GS_031_004_SpeedUpSpyRes r = (GC2GS_031_004_SpeedUpSpyRes)replyTo(req);
                r.setCode(1);
                long id = req.read<GC2GS_031_004_SpeedUpSpy>().getId();
                SpyInfo spy;
                lock (account.spies)
                {
                    spy = account.spies.Find(s => s.getId() == id);
                    spy.setStageEndTime(_now() + (spy.getStageEndTime() - _now()) / 2);
                    spy.setSpeedUpTimes(spy.getSpeedUpTimes() + 1);
                }
                c.send(_spyNotice(spy));
                c.send(r);
                _spyEnd(account, spy);
            });
            answer(31, 5, (c, req, account) =>
            {
                GC2GS_031_005_SelectSpyTargetRes r = (GC2GS_031_005_SelectSpyTargetRes)replyTo(req);
                r.setCode(1);
                r.setInsightEyeLvl(1);
                r.setIsShieldOpen(false);
                r.setSpySpendTimeSec(StandInWorldMap.SPY_SEC);
                c.send(r);
            });
        }

        /// <summary> the one map the stand-in keeps, whatever the request's point: this city (its shield), another lord's city, the cities of
        /// the lord's guild members, a monster, a resource point, the marches out </summary>
        private static GC2GS_005_001_LoadWorldCityRes _worldMap(StandInAccount _account)
        {
            GC2GS_005_001_LoadWorldCityRes r = new GC2GS_005_001_LoadWorldCityRes();
            r.getUserList().Add(_city(_account, _account.uid));
            r.getUserList()[0].setOpenShield(_now() < _account.shieldEnd);
            r.getUserList().Add(_city(_account, StandInWorldMap.OTHER_UID));
            foreach (GC2GS_GuildMemberInfo member in _account.ofGuild(_account.guildMembers))
                r.getUserList().Add(_city(_account, member.getMember().getUid()));
            GC2GS_WorldCityMonsterInfo monster = new GC2GS_WorldCityMonsterInfo();
            monster.setMid(StandInWorldMap.MONSTER_X * 1000 + StandInWorldMap.MONSTER_Y);
            monster.setMItemId(StandInWorldMap.MONSTER_REF_ID);
            monster.setPosX(StandInWorldMap.MONSTER_X);
            monster.setPosY(StandInWorldMap.MONSTER_Y);
            monster.setRemainNum(1);
            r.getMonsterList().Add(monster);
            GC2GS_WorldCityResourceInfo resource = new GC2GS_WorldCityResourceInfo();
            resource.setRid(StandInWorldMap.RESOURCE_X * 1000 + StandInWorldMap.RESOURCE_Y);
            resource.setRItemId(StandInWorldMap.RESOURCE_REF_ID);
            resource.setPosX(StandInWorldMap.RESOURCE_X);
            resource.setPosY(StandInWorldMap.RESOURCE_Y);
            resource.setRemainValue(_account.resourceLeft);
            r.getResourceList().Add(resource);
            GC2GS_WorldCityGoldMineInfo mine = new GC2GS_WorldCityGoldMineInfo();
            _goldMine(_account, mine.setRid, mine.setRItemId, mine.setPosX, mine.setPosY, mine.setRemainValue);
            mine.setGuildCode(string.Empty);
            mine.setGuildName(string.Empty);
            mine.setGuildFlag(string.Empty);
            r.getGoldMineInfoList().Add(mine);
            foreach (KeyValuePair<int, int[]> c in StandInWorldMap.CITIES)
            {
                GC2GS_WorldCityInfo city = new GC2GS_WorldCityInfo();
                _worldCity(_account, c, city.setCityId, city.setLevel, city.setOwnGuildId, city.setGuildCode, city.setGuildName);
                // its grids, held by the city's holder
                for (int grid = 1; grid <= c.Value[3] * c.Value[3]; grid++)
                {
                    CG2GS_WorldCityGridGuildId held = new CG2GS_WorldCityGridGuildId();
                    held.setGridIndex(grid);
                    held.setGuildId(city.getOwnGuildId());
                    city.getGridInfoList().Add(held);
                }
                r.getCityList().Add(city);
            }
            lock (_account.marches)
                r.getMarchList().AddRange(_account.marches);
            r.setMonsterRemainSec(StandInWorldMap.MONSTER_REMAIN_SEC);
            return r;
        }

        /// <summary> the lord's city at its place (5/14) </summary>
        private static GC2GS_005_014_NoticeCityMove _cityMoved(StandInAccount _account)
        {
            GC2GS_005_014_NoticeCityMove n = new GC2GS_005_014_NoticeCityMove();
            n.setUid(_account.uid);
            n.setPosX(_account.cityX);
            n.setPosY(_account.cityY);
            return n;
        }

        /// <summary>
        /// The place a random move takes the lord's city to: the first north of it, a city's side at a time, whose tiles nothing
        /// else on the map (5/1) stands on: another lord's city, the monster, the resource points, the world cities. A thing's
        /// tiles, as the client lays them, run from its place a side's length down in x and up in y.
        /// </summary>
        private static void _freePlace(StandInAccount _account, out int _x, out int _y)
        {
            GC2GS_005_001_LoadWorldCityRes map = _worldMap(_account);
            List<int[]> taken = map.getUserList().Where(u => u.getUid() != _account.uid).Select(u => new[] { u.getPosX(), u.getPosY(), StandInWorldMap.CITY_SIDE })
                .Concat(map.getMonsterList().Select(m => new[] { m.getPosX(), m.getPosY(), 1 }))
                .Concat(map.getResourceList().Select(r => new[] { r.getPosX(), r.getPosY(), 1 }))
                .Concat(map.getGoldMineInfoList().Select(g => new[] { g.getPosX(), g.getPosY(), 1 }))
                .Concat(StandInWorldMap.CITIES.Values.Select(c => new[] { c[0], c[1], c[3] })).ToList();
            int x = _account.cityX, y = _account.cityY, side = StandInWorldMap.CITY_SIDE;
            do
                y += side;
            while (taken.Any(t => t[0] - t[2] < x && x - side < t[0] && t[1] < y + side && y < t[1] + t[2]));
            _x = x;
            _y = y;
        }

        /// <summary>
        /// An item used (6/1), or bought and used (6/2): the peace shield shields the lord's city for its time, added to
        /// the time left, as the buff window (100/28 Item_Buff of Protection) and the map (5/21 on the lord's city) read it.
        /// </summary>
        private static void _itemUsedOnTheMap(StandInConnection _c, StandInAccount _account, int _itemId)
        {
            if (_itemId != StandInWorldMap.SHIELD_ITEM_ID)
                return;
            _account.shieldEnd = Math.Max(_now(), _account.shieldEnd) + StandInWorldMap.SHIELD_SEC;
            _c.send(_shieldTimer(_account));
            GC2GS_005_021_ShieldStateChange n = new GC2GS_005_021_ShieldStateChange();
            n.setUid(_account.uid);
            n.setPosX(_account.cityX);
            n.setPosY(_account.cityY);
            n.setShieldState(1);
            n.setCd((int)(_account.shieldEnd - _now()) * 1000);
            _c.send(n);
        }

        /// <summary> the shield's time left, as the buff window reads it (100/28 Item_Buff of Protection) </summary>
        private static GC2GS_100_028_TimerInfoNoticeRes _shieldTimer(StandInAccount _account)
        {
            return _timer((int)SLGGame.TimerTypeEnum.Item_Buff, (int)SLGGame.RefData.EnumPassiveEffectType.Protection, (int)(_account.shieldEnd - _now()));
        }

        /// <summary> the world city's holder: the lord's guild while he is in one, else the listed guild that takes applications </summary>
        private static GC2GS_GuildBase _cityHolder(StandInAccount _account)
        {
            return _account.guild ?? _account.listedGuilds[1];
        }

        /// <summary> the world city _city (its CITIES entry) as 5/1 and 5/39 name it: its key, its level and its holder </summary>
        private static void _worldCity(StandInAccount _account, KeyValuePair<int, int[]> _city, Action<int> _id, Action<int> _level, Action<long> _guildId, Action<string> _guildCode, Action<string> _guildName)
        {
            GC2GS_GuildBase holder = _cityHolder(_account);
            _id(_city.Key);
            _level(_city.Value[2]);
            _guildId(holder.getGuildId());
            _guildCode(holder.getGuildCode());
            _guildName(holder.getGuildName());
        }

        /// <summary> the lord's visits under way to the world city _city: his marches to its place </summary>
        private static List<GC2GS_WorldCityMarchInfo> _visits(StandInAccount _account, int _city)
        {
            lock (_account.marches)
                return _account.marches.FindAll(m => m.getMarchType() == 7 && m.getTargetX() == StandInWorldMap.CITIES[_city][0] && m.getTargetY() == StandInWorldMap.CITIES[_city][1]);
        }

        /// <summary> the gold mine as the map's lists and its info name it: its id, row, place and what it holds (less what the teams there have gathered so far) </summary>
        private static void _goldMine(StandInAccount _account, Action<long> _rid, Action<int> _rItemId, Action<int> _x, Action<int> _y, Action<int> _remain)
        {
            _rid(StandInWorldMap.GOLD_MINE_X * 1000 + StandInWorldMap.GOLD_MINE_Y);
            _rItemId(StandInWorldMap.GOLD_MINE_REF_ID);
            _x(StandInWorldMap.GOLD_MINE_X);
            _y(StandInWorldMap.GOLD_MINE_Y);
            lock (_account.marches)
                _remain(_account.goldMineLeft - _account.marches.FindAll(m => m.getStageType() == 2 && _atMine(m)).Sum(m => _gathered(_account, m)));
        }

        /// <summary> whether the march _m is bound for the gold mine (a gathering elsewhere is at the farmland) </summary>
        private static bool _atMine(GC2GS_WorldCityMarchInfo _m)
        {
            return _m.getTargetX() == StandInWorldMap.GOLD_MINE_X && _m.getTargetY() == StandInWorldMap.GOLD_MINE_Y;
        }

        /// <summary> what the point of the march _m still holds: the gold mine's store, else the farmland's (locked with the marches) </summary>
        private static ref int _store(StandInAccount _account, GC2GS_WorldCityMarchInfo _m)
        {
            if (_atMine(_m))
                return ref _account.goldMineLeft;
            return ref _account.resourceLeft;
        }

        private static GC2GS_031_006_SpyInfoNotify _spyNotice(SpyInfo _spy)
        {
            GC2GS_031_006_SpyInfoNotify n = new GC2GS_031_006_SpyInfoNotify();
            n.setSpyInfoList(_spy);
            return n;
        }

        /// <summary> at the scouting's end (unless it ended sooner, sped up) the scouts are back: 31/6 with all done, and the
        /// scouting's report among the mails (100/17) </summary>
        private void _spyEnd(StandInAccount _account, SpyInfo _spy)
        {
            later(_account, (_spy.getStageEndTime() - _now()) * 1000, c =>
            {
                lock (_account.spies)
                    if (_spy.getStageEndTime() > _now() || !_account.spies.Remove(_spy))
                        return;
                _spy.setCompletedValue(_spy.getTotalValue());
                c.send(_spyNotice(_spy));
                _scoutReport(_account, _spy);
                c.send(mailList(_account));
            });
        }

        /// <summary>
        /// The report of the scouting _spy, kept in the mails: the city scouted at its point, of the other lord (the one lord
        /// whose city the map holds besides the lord's): his name, level, guild and power as his other answers give them, the
        /// resources his city holds (his account's, as 13/9 shows his city), his garrison (the guard whom the lords' fights meet)
        /// </summary>
        private void _scoutReport(StandInAccount _account, SpyInfo _spy)
        {
            GC2GS_PlayerRankInfo lord = _account.lord(StandInWorldMap.OTHER_UID);
            StandInAccount other = _accountOf(StandInWorldMap.OTHER_UID);
            GC2GS_ScoutTerritory_Success_Title title = new GC2GS_ScoutTerritory_Success_Title();
            title.setTargetName(lord.getName());
            title.setTargetLvl(lord.getLevel());
            title.setTargetGuildCode(lord.getGuildCode());
            title.setTargetGuildName(lord.getGuildName());
            GC2GS_ScoutTerritory_Success_Content report = new GC2GS_ScoutTerritory_Success_Content();
            report.setTargetX(_spy.getX());
            report.setTargetY(_spy.getY());
            report.setTargetVipLevel(StandInStartingCity.VIP_LEVEL);
            report.setGrainQuantity(other.grain);
            report.setWoodQuantity(other.wood);
            report.setStoneQuantity(other.stone);
            report.setIronQuantity(other.iron);
            report.setPower(lord.getValue());
            foreach (KeyValuePair<GC2GS_ActorInfo, GC2GS_TeamActorInfo> f in _fighters(_account, StandInWorldMap.OTHER_UID, 0))
            {
                GC2GS_ActorInfo_Mail_Content hero = new GC2GS_ActorInfo_Mail_Content();
                hero.setRefId(f.Key.getRefId());
                hero.setLevel(f.Key.getLevel());
                hero.setGrade(f.Key.getGrade());
                hero.setSoldiersType(f.Value.getType());
                hero.setSoldiers(f.Value.getQuanity());
                hero.setIdxId(f.Value.getIndex());
                report.getGarrisonActors().Add(hero);
            }
            _account.keepReport(SLGGame.RefData.EnumBattleReport.ScoutTerritory_Success, title.makePackage(), report.makePackage());
        }

        /// <summary> the city of the lord _uid (his name, level, portrait, castle level and guild as his other answers give them; the flag
        /// of the lord's guild) at its place: the lord's, the other lord's, or a guild member's (the next of the places up from MEMBER_X,
        /// MEMBER_Y, where nothing else stands, the first time 5/1 lists him; kept) </summary>
        private static GC2GS_WorldCityUserInfo _city(StandInAccount _account, long _uid)
        {
            GC2GS_PlayerRankInfo l = _account.lord(_uid);
            GC2GS_WorldCityUserInfo u = new GC2GS_WorldCityUserInfo();
            u.setUid(l.getUid());
            u.setName(l.getName());
            u.setLevel(l.getLevel());
            if (_uid != _account.uid && _uid != StandInWorldMap.OTHER_UID && !_account.memberCities.Contains(_uid))
                _account.memberCities.Add(_uid);
            int member = _account.memberCities.IndexOf(_uid);
            u.setPosX(_uid == _account.uid ? _account.cityX : member < 0 ? StandInWorldMap.OTHER_X : StandInWorldMap.MEMBER_X);
            u.setPosY(_uid == _account.uid ? _account.cityY : member < 0 ? StandInWorldMap.OTHER_Y : StandInWorldMap.MEMBER_Y + member * StandInWorldMap.MEMBER_STEP);
            u.setCastleLevel(_account.castleLevel(_uid));
            u.setIcon(l.getIcon());
            u.setGuildId(l.getGuildId());
            u.setGuildCode(l.getGuildCode());
            u.setGuildName(l.getGuildName());
            u.setGuildFlag(l.getGuildId() == _account.guild?.getGuildId() ? _account.guild.getFlagInfo() : string.Empty);
            return u;
        }

        private static GC2GS_WorldCityMarchInfo _marchOf(StandInAccount _account, int _teamId)
        {
            lock (_account.marches)
                return _account.marches.Find(m => m.getTeamId() == _teamId);
        }

        private static int _now()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// A team marches from the city to (_x, _y): 5/15 at once, then at the end of its leg out
        /// (its length over its speed) 5/12 Collection 2 (a gathering, for three stages' time), Visiting 3
        /// (a visit, as long), DefendCity 5 (a world city grid's garrison, until its recall), Garrison 7 (a guild member's city's
        /// garrison, as long) or Fighting 9 (with 5/16, a won fight), then 5/12 BackCity 4 and, at the end of the leg home,
        /// ArrivedHome 8; a step is skipped when the march has changed stage in between (a recall, a leg sped up and ended
        /// sooner). _target: the lord attacked or garrisoned, the grid garrisoned (its city's id × 100 + the grid).
        /// </summary>
        private void _march(StandInConnection _c, StandInAccount _account, int _teamId, int _x, int _y, int _marchType, long _target = 0)
        {
            GC2GS_WorldCityMarchInfo m = new GC2GS_WorldCityMarchInfo();
            m.setMarchType(_marchType);
            m.setUid(_account.uid);
            m.setTeamId(_teamId);
            m.setCityX(_account.cityX);
            m.setCityY(_account.cityY);
            m.setTargetX(_x);
            m.setTargetY(_y);
            m.setStageType(1);
            m.setStageSpeed(StandInWorldMap.MARCH_SPEED);
            m.setStageStartTm(_now());
            m.setStageStartX(_account.cityX);
            m.setStageStartY(_account.cityY);
            lock (_account.marches)
            {
                _account.marches.Add(m);
                _account.targets[m] = _target;
                _account.team(_teamId).setEventId(1);
            }
            GC2GS_005_015_NoticeNewMarch n = new GC2GS_005_015_NoticeNewMarch();
            n.setMarchInfo(m);
            _c.send(n);
            later(_account, _legMs(m), c => _legDone(c, _account, m, 1));
        }

        /// <summary> the end of the leg (out 1, home 4) that the march _m was on: it arrives (and stays, a garrison) or comes home </summary>
        private void _legDone(StandInConnection _c, StandInAccount _account, GC2GS_WorldCityMarchInfo _m, int _leg)
        {
            if (_leg == 4)
            {
                _stage(_c, _account, _m, 4, 8, _m.getFightResult());
                return;
            }
            int arrived = _m.getMarchType() == 1 ? 2 : _m.getMarchType() == 7 ? 3 : _m.getMarchType() == 6 ? 5 : _m.getMarchType() == 2 ? 7 : 9;
            // a garrison stays
            if (!_stage(_c, _account, _m, 1, arrived, 0) || arrived == 5 || arrived == 7)
                return;
            if (arrived != 9)
            {
                later(_account, StandInWorldMap.MARCH_STAGE_MS * 3, c => _stage(c, _account, _m, arrived, 4, 0));
                return;
            }
            GC2GS_005_016_NoticeMarchFightResult f = new GC2GS_005_016_NoticeMarchFightResult();
            f.setUid(_account.uid);
            f.setTeamId(_m.getTeamId());
            f.setWin(true);
            _c.send(f);
            // the fight won, with the monster or at a lord's city: its report among the mails (100/17)
            if (_m.getMarchType() == 3)
                _account.monsterReport(_m.getTargetX(), _m.getTargetY(), _m.getTeamId());
            else
                _cityFightReport(_account, _m);
            _c.send(mailList(_account));
            _stage(_c, _account, _m, 9, 4, 1);
        }

        /// <summary> the report of the attack _m on a lord's city, won by the lord's team over the guard's hero (his garrison, as the
        /// scouting's report shows it): the two lords as StandInAccount.lord gives them (reportSide), his prosperity as 13/10 gives it, the fight kept </summary>
        private static void _cityFightReport(StandInAccount _account, GC2GS_WorldCityMarchInfo _m)
        {
            long target;
            lock (_account.marches)
                target = _account.targets[_m];
            GC2GS_PCBattle_Win_Content report = new GC2GS_PCBattle_Win_Content();
            report.setTargetX(_m.getTargetX());
            report.setTargetY(_m.getTargetY());
            _account.reportSide(_account.uid, report.setAtkIcon, report.setAtkName, report.setAtkLvl, report.setAtkVipLvl, report.setAtkGuildCode, report.setAtkGuildName);
            _account.reportSide(target, report.setDefIcon, report.setDefName, report.setDefLvl, report.setDefVipLvl, report.setDefGuildCode, report.setDefGuildName);
            report.setRemnantProsperity(StandInWorldMap.OTHER_PROSPERITY);
            report.setBattleOutline(_account.keepFight(target, _m.getTeamId(), report.getDefName(), out long battleId));
            report.setBattleDetailsId(battleId);
            _account.keepReport(SLGGame.RefData.EnumBattleReport.PCBattle_Win, new byte[0], report.makePackage());
        }

        /// <summary> the point the march has reached on its leg: its length done by now, over the leg's time </summary>
        private static void _reached(GC2GS_WorldCityMarchInfo _m, out int _x, out int _y)
        {
            double done = Math.Min(1, (_now() - _m.getStageStartTm()) * 1000.0 / _legMs(_m));
            _legEnd(_m, out _x, out _y);
            _x = _m.getStageStartX() + (int)Math.Round((_x - _m.getStageStartX()) * done);
            _y = _m.getStageStartY() + (int)Math.Round((_y - _m.getStageStartY()) * done);
        }

        /// <summary> where the leg the march is on ends: the target going out (stage 1), the city otherwise </summary>
        private static void _legEnd(GC2GS_WorldCityMarchInfo _m, out int _x, out int _y)
        {
            _x = _m.getStageType() == 1 ? _m.getTargetX() : _m.getCityX();
            _y = _m.getStageType() == 1 ? _m.getTargetY() : _m.getCityY();
        }

        /// <summary> the ms the leg the march is on takes from its stage's start: its length over the speed </summary>
        private static int _legMs(GC2GS_WorldCityMarchInfo _m)
        {
            _legEnd(_m, out int x, out int y);
            double tiles = Math.Sqrt(Math.Pow(x - _m.getStageStartX(), 2) + Math.Pow(y - _m.getStageStartY(), 2));
            return (int)(tiles * 1000 * 1000 / _m.getStageSpeed());
        }

        /// <summary>
        /// The march _m goes from stage _from to _to (5/12); BackCity 4 (from the target, or from the point
        /// reached on the way out) is followed by ArrivedHome 8 at the end of the leg home, which ends the
        /// march. A gathering (2) takes what it gathered from the point, which comes home with the march (gold from the gold mine, grain from the farmland:
        /// 100/5). False when the march is no longer at _from.
        /// </summary>
        private bool _stage(StandInConnection _c, StandInAccount _account, GC2GS_WorldCityMarchInfo _m, int _from, int _to, int _fightResult)
        {
            int load = 0;
            lock (_account.marches)
            {
                if (!_account.marches.Contains(_m) || _m.getStageType() != _from)
                    return false;
                if (_from == 2)
                {
                    _account.loads[_m] = _gathered(_account, _m);
                    _store(_account, _m) -= _account.loads[_m];
                }
                if (_to == 4)
                {
                    int x = _m.getTargetX(), y = _m.getTargetY();
                    if (_from == 1)
                        _reached(_m, out x, out y);
                    _m.setStageStartX(x);
                    _m.setStageStartY(y);
                }
                _m.setStageType(_to);
                // the team's status as 1/2 lists it at a new login (MarchingStatus: the march's stage, none once home)
                _account.team(_m.getTeamId()).setEventId(_to == 8 ? 0 : _to);
                _m.setStageStartTm(_now());
                _m.setFightResult(_fightResult);
                if (_to == 8)
                {
                    _account.marches.Remove(_m);
                    _account.loads.Remove(_m, out load);
                    _account.targets.Remove(_m);
                    if (_atMine(_m))
                        _account.gold += load;
                    else
                        _account.grain += load;
                }
            }
            if (load > 0)
                _c.send(_resources(_account));
            GC2GS_005_012_NoticeMarchStageChange n = new GC2GS_005_012_NoticeMarchStageChange();
            n.setUid(_account.uid);
            n.setTeamId(_m.getTeamId());
            n.setStageType(_to);
            n.setStageStartTm(_m.getStageStartTm());
            n.setSpeed(_m.getStageSpeed());
            n.setStagePosX(_m.getStageStartX());
            n.setStagePosY(_m.getStageStartY());
            n.setFightResult(_fightResult);
            _c.send(n);
            if (_to == 4)
                later(_account, _legMs(_m), c => _legDone(c, _account, _m, 4));
            return true;
        }

        /// <summary> what the gathering march _m has gathered so far (locked with the marches) </summary>
        private static int _gathered(StandInAccount _account, GC2GS_WorldCityMarchInfo _m)
        {
            return Math.Min(_store(_account, _m), (_now() - _m.getStageStartTm()) * StandInWorldMap.GATHER_SPEED);
        }

        private static GC2GS_MyWorldMarchInfo _myMarch(StandInAccount _account, GC2GS_WorldCityMarchInfo _m)
        {
            GC2GS_MyWorldMarchInfo i = new GC2GS_MyWorldMarchInfo();
            i.setMarchType(_m.getMarchType());
            i.setUid(_m.getUid());
            i.setTeamId(_m.getTeamId());
            i.setCityX(_m.getCityX());
            i.setCityY(_m.getCityY());
            i.setTargetX(_m.getTargetX());
            i.setTargetY(_m.getTargetY());
            i.setStageType(_m.getStageType());
            i.setStageSpeed(_m.getStageSpeed());
            i.setStageStartTm(_m.getStageStartTm());
            i.setStageStartX(_m.getStageStartX());
            i.setStageStartY(_m.getStageStartY());
            i.setAcceleCount(_m.getAcceleCount());
            i.setTargetTypeId(_m.getMarchType() == 1 ? (_atMine(_m) ? StandInWorldMap.GOLD_MINE_REF_ID : StandInWorldMap.RESOURCE_REF_ID) : _m.getMarchType() == 3 ? StandInWorldMap.MONSTER_REF_ID : 0);
            i.setExtraData2(StandInWorldMap.GATHER_SPEED + ";" + _store(_account, _m));
            // a visit names the world city at its target and its level, a grid's garrison its grid (the city's id × 100 + the grid) and its city's level
            int city = _m.getMarchType() == 7 ? StandInWorldMap.CITIES.First(x => x.Value[0] == _m.getTargetX() && x.Value[1] == _m.getTargetY()).Key
                : _m.getMarchType() == 6 ? (int)(_account.targets[_m] / 100) : 0;
            i.setTargetId(_m.getMarchType() == 6 ? _account.targets[_m] : city);
            // an attack names the lord it goes for (5/17's target), his level and guild as 5/1 gives them
            GC2GS_PlayerRankInfo target = _account.lord(_m.getMarchType() == 4 ? _account.targets[_m] : _account.uid);
            i.setExtraData(city != 0 ? StandInWorldMap.CITIES[city][2] : _m.getMarchType() == 4 ? target.getLevel() : 0);
            i.setName(target.getName());
            i.setGuildName(target.getGuildName());
            i.setGuildCode(target.getGuildCode());
            return i;
        }
    }
}

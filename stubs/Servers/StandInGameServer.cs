// Stand-in for the game's game server (GS, the gate the login server points at): accepts a login
// whose check code the login server stand-in issued, pushes 1/1 RetBasicInfo and the parts'
// post-login pushes, and answers every request: with the answer a part file registered, else with
// its reply message (the class of the request's name + "Res", any case), built from the request's
// same-named values with result 0. It keeps one account per uid (StandInAccount). The core is here
// (handshake, dispatch, generic reply, account, 1/5 GetServerTime and 1/2 GetMyUserInfo); each part
// adds its answers in StandInGameServer.<Part>.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p001_BasicOp;
using WCGGS2GC.p001_BasicOp;

namespace StandInServers
{
    /// <summary>
    /// The starting city the game server stand-in gives a new account. The ref ids are keys of the
    /// shipped config tables (BuildingInfo, General, Vip).
    /// </summary>
    public static class StandInStartingCity
    {
        /// <summary> BuildingInfo key of the castle at level 1 </summary>
        public const int CASTLE_REF_ID = 1001;
        /// <summary> Actor key of the first hero (the archer captain of the tutorial battle's rows), at star level 1 </summary>
        public const int HERO_REF_ID = 1001;
        public const int HERO_STAR_LEVEL = 1;
        /// <summary> MasterIconDoc key of the lord's portrait </summary>
        public const int ICON_ID = 1;
        /// <summary> Vip key of the starting VIP level (a key of 0 is a default value the table builder leaves unwritten) </summary>
        public const int VIP_LEVEL = 1;
        /// <summary> the account's server (1/2, 1/13, the PHP login's) </summary>
        public const int SERVER_ID = 1;
        public const int CITY_POS_X = 100;
        public const int CITY_POS_Y = 100;
        /// <summary> the first area of the city map, unlocked (unlock stage 2) </summary>
        public const int CITY_AREA_ID = 1;
        public const int CITY_AREA_UNLOCKED = 2;
        /// <summary> the first team (TeamType 0): the hero leading soldiers of the army actor 3001 (SoliderDoc) </summary>
        public const int TEAM_TYPE = 0;
        public const int SOLDIER_ID = 3001;
        public const int TEAM_SOLDIERS = 10;
    }

    /// <summary>
    /// The one account the game server stand-in keeps for a uid: what the 1/2 answer and the pushes
    /// after the login read, and what the parts' answers change. A part adds its own lists in a
    /// partial of this class in its file, and fills them in its _startPart method.
    /// </summary>
    public sealed partial class StandInAccount
    {
        public readonly long uid;
        public string name;
        public int level = 1;
        /// <summary> the lord's level as the client was last given it (1/2, 100/12): 1/2's last online level </summary>
        public int shownLevel = 1;
        /// <summary> the lord's exp into his level (an upgrade's end gives it) </summary>
        public int exp;
        public int gold = 1000, wood = 1000, stone = 1000, iron = 1000, grain = 1000;
        public int energy = 100;
        public int diamonds;
        /// <summary> the bag (1/2's other items) </summary>
        public readonly List<GC2GS_ItemInfo> items = new List<GC2GS_ItemInfo>();
        public readonly List<GC2GS_CityMapInfo> cityAreas = new List<GC2GS_CityMapInfo>();
        public readonly List<GC2GS_BldgInfo> buildings = new List<GC2GS_BldgInfo>();
        public readonly List<GC2GS_ActorInfo> heroes = new List<GC2GS_ActorInfo>();
        public readonly List<GC2GS_TeamDetailedInfo> teams = new List<GC2GS_TeamDetailedInfo>();
        /// <summary> the account's counters (build queues...) </summary>
        public readonly List<GC2GS_CounterInfo> counters = new List<GC2GS_CounterInfo>();
        /// <summary> the city's point on the world map (a move of the city changes it) </summary>
        public int cityX = StandInStartingCity.CITY_POS_X, cityY = StandInStartingCity.CITY_POS_Y;
        /// <summary> the heroes' exp to spend (a hero's level up) </summary>
        public int expStive;
        /// <summary> the lord has named himself once (at 0 the main window asks for a name first) </summary>
        public int renameTimes = 1;
        /// <summary>
        /// the running timed actions by their 100/28 timer (timer type, object id): when each ends, its whole time (s) and its end
        /// (given the connection to push on), called off by a cancel or a speed-up
        /// </summary>
        public readonly Dictionary<(int, long), (DateTime at, int total, Action<StandInConnection> end)> timers = new Dictionary<(int, long), (DateTime, int, Action<StandInConnection>)>();
        private long _m_lastUid;

        public StandInAccount(long _uid)
        {
            uid = _uid;
            name = "Lord" + _uid;
            GC2GS_CityMapInfo area = new GC2GS_CityMapInfo();
            area.setId(StandInStartingCity.CITY_AREA_ID);
            area.setUnlockStage(StandInStartingCity.CITY_AREA_UNLOCKED);
            cityAreas.Add(area);

            addBuilding(StandInStartingCity.CASTLE_REF_ID, 0, 0, new byte[0]);

            GC2GS_ActorInfo hero = new GC2GS_ActorInfo();
            hero.setUid(newUid());
            hero.setRefId(StandInStartingCity.HERO_REF_ID);
            hero.setLevel(1);
            hero.setGrade(0);
            hero.setStarLevel(StandInStartingCity.HERO_STAR_LEVEL);
            heroes.Add(hero);

            GC2GS_TeamActorInfo leader = new GC2GS_TeamActorInfo();
            leader.setActorId(StandInStartingCity.HERO_REF_ID);
            leader.setIndex(0);
            leader.setType(StandInStartingCity.SOLDIER_ID);
            leader.setQuanity(StandInStartingCity.TEAM_SOLDIERS);
            GC2GS_TeamDetailedInfo team = new GC2GS_TeamDetailedInfo();
            team.setType(StandInStartingCity.TEAM_TYPE);
            team.getActorList().Add(leader);
            teams.Add(team);

            _startBuildings();
            _startArmy();
            _startHeroes();
            _startWorldMap();
            _startSocial();
            _startShop();
            _startMail();
            _startTutorial();
        }

        /// <summary> a new uid for an object of this account (building, hero, item, mail, march...) </summary>
        public long newUid()
        {
            return uid * 1000 + ++_m_lastUid;
        }

        /// <summary> a building of _refId at level 1 in the first area at (_x, _y) </summary>
        public GC2GS_BldgInfo addBuilding(int _refId, int _x, int _y, byte[] _feature)
        {
            GC2GS_BldgInfo b = new GC2GS_BldgInfo();
            b.setId(newUid());
            b.setBldgItemId(_refId);
            b.setLevel(1);
            b.setAreaId(StandInStartingCity.CITY_AREA_ID);
            b.setPosX(_x);
            b.setPosY(_y);
            b.setFeatureData(_feature);
            lock (buildings)
                buildings.Add(b);
            return b;
        }

        partial void _startBuildings();
        partial void _startArmy();
        partial void _startHeroes();
        partial void _startWorldMap();
        partial void _startSocial();
        partial void _startShop();
        partial void _startMail();
        partial void _startTutorial();
    }

    /// <summary> a part's answer to a request, given the account of the connection's uid </summary>
    public delegate void StandInAnswer(StandInConnection _c, StandInRequest _req, StandInAccount _account);

    public sealed partial class StandInGameServer : StandInTcpServer
    {
        /// <summary> the short time of every timed action (building, training, a march...), in ms </summary>
        public const int TIMED_ACTION_MS = 300;

        private readonly Dictionary<StandInConnection, StandInAccount> _m_connAccounts = new Dictionary<StandInConnection, StandInAccount>();
        private readonly Dictionary<long, StandInAccount> _m_accounts = new Dictionary<long, StandInAccount>();
        /// <summary> uid → the connection of its latest login </summary>
        private readonly Dictionary<long, StandInConnection> _m_logins = new Dictionary<long, StandInConnection>();
        private readonly Dictionary<int, StandInAnswer> _m_answers = new Dictionary<int, StandInAnswer>();
        private readonly List<Action<StandInConnection, StandInAccount>> _m_loginPushes = new List<Action<StandInConnection, StandInAccount>>();
        private readonly List<Action<StandInConnection, StandInAccount>> _m_userInfoPushes = new List<Action<StandInConnection, StandInAccount>>();
        private readonly List<Action<StandInConnection, StandInAccount>> _m_userInfoFirst = new List<Action<StandInConnection, StandInAccount>>();

        public StandInGameServer(int _port) : base("game server", _port)
        {
            answer(1, 5, (c, req, account) => c.send(_serverTime()));
            answer(1, 2, (c, req, account) =>
            {
                foreach (Action<StandInConnection, StandInAccount> push in _m_userInfoFirst)
                    push(c, account);
                c.send(_userInfo(account));
                foreach (Action<StandInConnection, StandInAccount> push in _m_userInfoPushes)
                    push(c, account);
                log("uid " + account.uid + ": user info sent (the starting city)");
            });
            // the running timed actions' timers after each 1/2, which lists none (a new login shows them still)
            afterUserInfo((c, account) =>
            {
                lock (account.timers)
                    foreach (KeyValuePair<(int, long), (DateTime at, int total, Action<StandInConnection> end)> t in account.timers)
                        c.send(_timer(t.Key.Item1, t.Key.Item2, _secondsTo(t.Value.at), t.Value.total));
            });
            _registerBuildings();
            _registerArmy();
            _registerHeroes();
            _registerWorldMap();
            _registerSocial();
            _registerShop();
            _registerMail();
            _registerTutorial();
        }

        partial void _registerBuildings();
        partial void _registerArmy();
        partial void _registerHeroes();
        partial void _registerWorldMap();
        partial void _registerSocial();
        partial void _registerShop();
        partial void _registerMail();
        partial void _registerTutorial();

        /// <summary> a part's own answer to the request _main/_sub (in place of the generic reply) </summary>
        private void answer(int _main, int _sub, StandInAnswer _answer)
        {
            _m_answers[_main << 8 | _sub] = _answer;
        }

        /// <summary> a push sent after each login, after 1/1 RetBasicInfo </summary>
        private void afterLogin(Action<StandInConnection, StandInAccount> _push)
        {
            _m_loginPushes.Add(_push);
        }

        /// <summary> a push sent after each 1/2 answer: what the client keeps on the buildings that 1/2 gives it </summary>
        private void afterUserInfo(Action<StandInConnection, StandInAccount> _push)
        {
            _m_userInfoPushes.Add(_push);
        }

        /// <summary> a push sent before each 1/2 answer: what the client looks up while it reads 1/2 (the pieces its heroes wear) </summary>
        private void beforeUserInfo(Action<StandInConnection, StandInAccount> _push)
        {
            _m_userInfoFirst.Add(_push);
        }

        /// <summary> runs _act after _ms ms, on its own (a timed action's end: change the account, push) </summary>
        private void later(int _ms, Action _act)
        {
            Task.Delay(_ms).ContinueWith(t =>
            {
                try { _act(); }
                catch (Exception e) { log("timed push failed: " + e.Message); }
            });
        }

        /// <summary>
        /// runs _end after _ms ms, given the connection of _account's login then (a timed action's end: a new login since the
        /// action started gets it)
        /// </summary>
        private void later(StandInAccount _account, int _ms, Action<StandInConnection> _end)
        {
            later(_ms, () => _end(_loginOf(_account)));
        }

        /// <summary> the connection of _account's latest login (an earlier login's is closed) </summary>
        private StandInConnection _loginOf(StandInAccount _account)
        {
            lock (_m_accounts)
                return _m_logins[_account.uid];
        }

        /// <summary>
        /// A timed action with a 100/28 timer (_timerType, _objectId) of _total s that ends at _at: kept in the account (each 1/2
        /// is followed by its timer), its timer pushed now, and its _end run when the time runs out (later), unless a cancel or a
        /// speed-up took it first (_takeTimed) or it was kept again with another end
        /// </summary>
        private void _timed(StandInConnection _c, StandInAccount _account, int _timerType, long _objectId, DateTime _at, int _total, Action<StandInConnection> _end)
        {
            lock (_account.timers)
                _account.timers[(_timerType, _objectId)] = (_at, _total, _end);
            _c.send(_timer(_timerType, _objectId, _secondsTo(_at), _total));
            later(_account, (int)Math.Max(0, (_at - DateTime.Now).TotalMilliseconds), c => _takeTimed(_account, _timerType, _objectId, _at)?.end(c));
        }

        /// <summary> the running timed action, taken off the account (null when it ended already, or when _at is given and it ends at another time) </summary>
        private static (DateTime at, int total, Action<StandInConnection> end)? _takeTimed(StandInAccount _account, int _timerType, long _objectId, DateTime? _at = null)
        {
            lock (_account.timers)
            {
                if (!_account.timers.TryGetValue((_timerType, _objectId), out var kept) || _at != null && kept.at != _at)
                    return null;
                _account.timers.Remove((_timerType, _objectId));
                return kept;
            }
        }

        /// <summary> the whole seconds left until _at </summary>
        private static int _secondsTo(DateTime _at)
        {
            return (int)Math.Ceiling((_at - DateTime.Now).TotalSeconds);
        }

        protected override bool onHandshake(StandInConnection _c)
        {
            long.TryParse(_c.userName, out long uid);
            if (!StandInAccounts.checkCode(uid, _c.password))
            {
                log("refused uid '" + _c.userName + "': unknown check code");
                _c.answerHandshake(false, string.Empty);
                return false;
            }
            StandInAccount account;
            lock (_m_accounts)
            {
                _m_connAccounts[_c] = account = _accountOf(uid);
                _m_logins[uid] = _c;
            }
            _c.answerHandshake(true, string.Empty);
            log("uid " + uid + " logged in");

            WCGGS2GC_001_001_RetBasicInfo info = new WCGGS2GC_001_001_RetBasicInfo();
            info.setCname("stand-in");
            info.setVersion("1.0.0");
            info.setTimezone(0);
            _c.send(info);
            foreach (Action<StandInConnection, StandInAccount> push in _m_loginPushes)
                push(_c, account);
            return true;
        }

        /// <summary> the account of _uid, made at its first use (a login, another player's city looked over) </summary>
        private StandInAccount _accountOf(long _uid)
        {
            lock (_m_accounts)
            {
                if (!_m_accounts.TryGetValue(_uid, out StandInAccount account))
                    _m_accounts[_uid] = account = new StandInAccount(_uid);
                return account;
            }
        }

        protected override void onRequest(StandInConnection _c, StandInRequest _req)
        {
            StandInAccount account;
            lock (_m_accounts)
                account = _m_connAccounts[_c];
            if (_m_answers.TryGetValue(_req.mainOrder << 8 | _req.subOrder, out StandInAnswer own))
            {
                own(_c, _req, account);
                return;
            }
            _IALProtocolStructure res = replyTo(_req);
            if (res == null)
                log("no reply class for " + _req);
            else
            {
                _c.send(res);
                log("reply to " + _req + ": " + res.GetType().Name);
            }
        }

        // ---- the generic reply ----

        /// <summary> (main << 8 | sub) → (request class, reply class or null), of the game assembly's GC2GS messages </summary>
        private static Dictionary<int, Type[]> _g_messages;

        private static Dictionary<int, Type[]> _messages()
        {
            lock (typeof(StandInGameServer))
            {
                if (_g_messages != null)
                    return _g_messages;
                Regex numbered = new Regex(@"^GC2GS_\d{3}_\d{3}_");
                Dictionary<int, List<Type>> byOrder = new Dictionary<int, List<Type>>();
                foreach (Type t in typeof(GC2GS_001_002_GetMyUserInfo).Assembly.GetTypes())
                {
                    if (!t.IsClass || t.IsAbstract || !numbered.IsMatch(t.Name) || !typeof(_IALProtocolStructure).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    _IALProtocolStructure m = (_IALProtocolStructure)Activator.CreateInstance(t);
                    int key = m.getMainOrder() << 8 | m.getSubOrder();
                    if (!byOrder.TryGetValue(key, out List<Type> list))
                        byOrder[key] = list = new List<Type>();
                    list.Add(t);
                }
                _g_messages = new Dictionary<int, Type[]>();
                foreach (KeyValuePair<int, List<Type>> kv in byOrder)
                    foreach (Type req in kv.Value)
                    {
                        Type res = kv.Value.Find(t => string.Equals(t.Name, req.Name + "Res", StringComparison.OrdinalIgnoreCase));
                        if (!_g_messages.ContainsKey(kv.Key) || res != null && _g_messages[kv.Key][1] == null)
                            _g_messages[kv.Key] = new[] { req, res };
                    }
                return _g_messages;
            }
        }

        /// <summary>
        /// The request's reply message: its same-named values copied (getX → setX where the types
        /// match; lists added to), result 0 (resultCode/result; a bool result true), strings, bytes
        /// and sub-messages left empty rather than null. Null when the request has no reply class.
        /// </summary>
        public static _IALProtocolStructure replyTo(StandInRequest _req)
        {
            if (!_messages().TryGetValue(_req.mainOrder << 8 | _req.subOrder, out Type[] types) || types[1] == null)
                return null;
            object req = _req.read(types[0]);
            _IALProtocolStructure res = (_IALProtocolStructure)Activator.CreateInstance(types[1]);
            foreach (MethodInfo get in types[0].GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!get.Name.StartsWith("get") || get.GetParameters().Length != 0 || get.Name == "getMainOrder" || get.Name == "getSubOrder")
                    continue;
                string field = get.Name.Substring(3);
                MethodInfo set = types[1].GetMethod("set" + field, new[] { get.ReturnType });
                MethodInfo resGet = types[1].GetMethod("get" + field, Type.EmptyTypes);
                if (set != null)
                    set.Invoke(res, new[] { get.Invoke(req, null) });
                else if (resGet != null && resGet.ReturnType == get.ReturnType && typeof(IList).IsAssignableFrom(get.ReturnType))
                    foreach (object o in (IList)get.Invoke(req, null))
                        ((IList)resGet.Invoke(res, null)).Add(o);
            }
            types[1].GetMethod("setResultCode", new[] { typeof(int) })?.Invoke(res, new object[] { 0 });
            types[1].GetMethod("setResult", new[] { typeof(int) })?.Invoke(res, new object[] { 0 });
            types[1].GetMethod("setResult", new[] { typeof(bool) })?.Invoke(res, new object[] { true });
            foreach (MethodInfo get in types[1].GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                MethodInfo set = get.Name.StartsWith("get") && get.GetParameters().Length == 0 ? types[1].GetMethod("set" + get.Name.Substring(3), new[] { get.ReturnType }) : null;
                if (set == null || get.Invoke(res, null) != null)
                    continue;
                if (get.ReturnType == typeof(string))
                    set.Invoke(res, new object[] { string.Empty });
                else if (get.ReturnType.IsArray)
                    set.Invoke(res, new object[] { Array.CreateInstance(get.ReturnType.GetElementType(), 0) });
                else if (get.ReturnType.GetConstructor(Type.EmptyTypes) != null)
                    set.Invoke(res, new[] { Activator.CreateInstance(get.ReturnType) });
            }
            return res;
        }

        // ---- the core answers ----

        private static GC2GS_001_005_GetServerTimeRes _serverTime()
        {
            DateTime now = DateTime.UtcNow;
            GC2GS_001_005_GetServerTimeRes res = new GC2GS_001_005_GetServerTimeRes();
            res.setYear(now.Year);
            res.setMonth(now.Month);
            res.setDay(now.Day);
            res.setHour(now.Hour);
            res.setMinute(now.Minute);
            res.setSecond(now.Second);
            res.setTimeZone(0);
            res.setDstOffset(0);
            res.setTimestamp(new DateTimeOffset(now).ToUnixTimeMilliseconds());
            return res;
        }

        private static GC2GS_001_002_GetMyUserInfoRes _userInfo(StandInAccount _account)
        {
            GC2GS_001_002_GetMyUserInfoRes res = new GC2GS_001_002_GetMyUserInfoRes();
            res.setName(_account.name);
            res.setLevel(_account.level);
            res.setExp(_account.exp);
            res.setIconId(_account.icon);
            res.setVipLevel(StandInStartingCity.VIP_LEVEL);
            res.setPosX(_account.cityX);
            res.setPosY(_account.cityY);
            res.setGold(_account.gold);
            res.setWood(_account.wood);
            res.setStone(_account.stone);
            res.setIron(_account.iron);
            res.setGrain(_account.grain);
            res.setEnergy(_account.energy);
            res.setWarToken(_account.warTokens);
            res.getTalents().AddRange(_account.talents.Keys);
            res.setEconomicPoint(_account.talentPoints[1]);
            res.setStrategyPoint(_account.talentPoints[2]);
            res.setDiamondBuy(_account.diamonds);
            res.setServerId(StandInStartingCity.SERVER_ID);
            res.setLastOnlineLv(_account.shownLevel);
            _account.shownLevel = _account.level;
            res.setLanguageType(0);
            res.setLatestLogoutTime((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            res.setGuideInfo(_account.guideInfo);
            res.getCityMapList().AddRange(_account.cityAreas);
            // the castle's prosperity as it stands at the login (grown since it was kept)
            _account.castleGrown();
            res.getBldgList().AddRange(_account.buildings);
            // each hero with the pieces it wears (the account's equipment, 14/15 before this answer)
            lock (_account.equips)
                foreach (GC2GS_ActorInfo hero in _account.heroes)
                {
                    hero.getEquipSid().Clear();
                    hero.getEquipSid().AddRange(_account.equips.FindAll(e => e.getOwnerActorId() == hero.getRefId()).ConvertAll(e => e.getEquipSid()));
                }
            res.getActorList().AddRange(_account.heroes);
            res.getTeamList().AddRange(_account.teams.ConvertAll(_account.powered));
            res.getCounterList().AddRange(_account.counters);
            res.setExpStive(_account.expStive);
            res.setRenameTimes(_account.renameTimes);
            lock (_account.castleJobs)
                res.getCastleJob().AddRange(_account.castleJobs);
            lock (_account.items)
                res.getOtherItemList().AddRange(_account.items);
            if (_account.guild != null)
            {
                res.setGuildId(_account.guild.getGuildId());
                res.setGuildName(_account.guild.getGuildName());
                res.setGuildCode(_account.guild.getGuildCode());
            }
            return res;
        }
    }
}

// Stand-in for the game server's answers of the Mail part (mail, the lord and items).
// The account's mails (a system mail with an item attached, two plain ones, the report of a won fight with a
// monster) are pushed (100/17) when the client, in the game, asks for the list (11/6); its bag goes out in 1/2 (the core). Mails are read (11/3),
// their items taken (11/1, the items pushed as gained 100/2), kept (11/5) and deleted (11/4); each report's
// content (11/8) and its battle (2/3) are the account's (the map's fights and scoutings add theirs: WorldMap); a report
// shared (11/12) is the lord's line in the chosen channel (18/2); a shared report is the mail the account shared, kept (11/13).
// A new name (1/12) is kept; a used item (6/1) leaves the bag (100/6) and gives what it holds (StandInMail.CONTENTS:
// resources pushed 100/5, items 100/2), as does an item bought and used at once (6/2); the peace shield shields the city (WorldMap).
// The lord (StandInLord): his power (13/8) from the account, the leaderboards (7/4, 7/5) and another lord's info (1/6) with
// the other lords; the portrait (13/5), the tutorial's progress (1/9, 1/11) and the talents (13/3, 13/4) kept; the castle's
// prosperity (grown as the client grows it, none while the city burns, as 1/2 gives it; 13/1, 100/20), a locked area
// (13/11, 100/34), a fire (burn, as another lord's attack lights it, the prosperity the start's again) put out (13/12,
// and 13/1 while the city burns: 100/28, 100/49); war tokens (7/7, 100/15); the
// daily login (7/8, pushed after 1/2); the server (1/13).
// Equipment pieces merged (6/3) leave the bag and make the equipment (100/2); an item sold (6/5) leaves it for its gold.
// The forge's material merged (6/3) leaves the bag for the next one; that one split (6/4) for its parts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GC2GS;
using GC2GS.p001_BasicOp;
using GC2GS.p002_FightOp;
using GC2GS.p003_BldgOp.Extra;
using GC2GS.p006_ItemOp;
using GC2GS.p007_OtherOp;
using GC2GS.p011_InteractionOp;
using GC2GS.p011_MailOp;
using GC2GS.p013_MainCityOp;
using GC2GS.p100_NoticeOp;
using SLGBattle;
using SLGGame.RefData;
// a fight as it was fought: the enemy its record names, whether the lord won, the two sides' heroes (the lord's, the enemy's)
using Fight = (string enemy, bool won, System.Collections.Generic.List<US2FS.US2FS_FightingHero>[] sides);

namespace StandInServers
{
    /// <summary> the ids the stand-in's account and the config rows of mail, the lord and items share </summary>
    public static class StandInMail
    {
        /// <summary> Item keys: a speed-up (SpeedUp row, general), a gift in the bag, the gift a mail brings, a wood bundle (ResBundle row) </summary>
        public const int SPEED_UP_ITEM_ID = 16001;
        /// <summary> the time the speed-up takes off (its SpeedUp row), in s </summary>
        public const int SPEED_UP_SECONDS = 60;
        public const int BAG_ITEM_ID = 16002;
        public const int MAIL_ITEM_ID = 16003;
        public const int BUNDLE_ITEM_ID = 16004;
        public const int SPEED_UP_ITEMS = 5, BAG_ITEMS = 1, MAIL_ITEMS = 2, BUNDLES = 2;
        /// <summary> the wood in the bundle (its ResBundle row), the speed-ups in the bag's gift and in the mail's </summary>
        public const int BUNDLE_WOOD = 100, GIFT_SPEED_UPS = 2, MAIL_GIFT_SPEED_UPS = 3;
        /// <summary> the gifts used at once at most (their GiftBundle rows' UseLimit) </summary>
        public const int GIFT_USE_LIMIT = 10;
        /// <summary> what one item gives when used: Item key → the Item key and count it gives (the gifts' Reward rows) </summary>
        public static readonly Dictionary<int, int[]> CONTENTS = new Dictionary<int, int[]> {
            { BUNDLE_ITEM_ID, new[] { StandInCity.WOOD_ITEM, BUNDLE_WOOD } }, { BAG_ITEM_ID, new[] { SPEED_UP_ITEM_ID, GIFT_SPEED_UPS } },
            { MAIL_ITEM_ID, new[] { SPEED_UP_ITEM_ID, MAIL_GIFT_SPEED_UPS } }, { MATERIAL_BUNDLE_ID, new[] { MATERIAL_ID, MATERIALS_A_BUNDLE } } };
        /// <summary> MasterIconDoc key of the second portrait </summary>
        public const int SECOND_ICON_ID = 2;
        /// <summary> diamonds a rename costs after the first (General.RePlayerName), and the account's diamonds </summary>
        public const int RENAME_DIAMONDS = 100;
        public const int DIAMONDS = 1000;
        /// <summary> titles of the system mails: with an item, to keep, to delete </summary>
        public const string GIFT_MAIL = "Gift", KEEP_MAIL = "Keep", OLD_MAIL = "Old";
        public const long BATTLE_SEED = 42;
        /// <summary> the world map's monster's name (its GrandMapMonster NameKey), whom the report's fight was won against </summary>
        public const string MONSTER_NAME = "#bandits";
        /// <summary> the bag's equipment pieces (Item 16005, EquipChip row: CHIPS_A_PIECE make the heroes' equipment
        /// StandInHeroes.EQUIP_ID), and what an item of this part sells for in gold (Item.Price) </summary>
        public const int CHIP_ITEM_ID = 16005, CHIPS = 5, CHIPS_A_PIECE = 2, ITEM_PRICE = 10;
        /// <summary> the forge's materials (Item 16006 and 16007, their TreasureStuffDoc rows): MATERIALS_A_MERGE of the first
        /// merge into one of the second, which splits back into as many; the bag holds MATERIALS of the first, and the
        /// artifact's forging (its ArtifactUpDoc row) asks one </summary>
        public const int MATERIAL_ID = 16006, MATERIAL_NEXT_ID = 16007, MATERIALS = 6, MATERIALS_A_MERGE = 3;
        /// <summary> the materials' source (Item 16008, a bundle: its ResBundle and Reward rows), one in the bag, which gives MATERIALS_A_BUNDLE of the first </summary>
        public const int MATERIAL_BUNDLE_ID = 16008, MATERIALS_A_BUNDLE = 2;
    }

    /// <summary> the lord's power and the other lords he meets (the Social part's 900001, the world map's 999) </summary>
    public static class StandInLord
    {
        /// <summary> the power of a building's level, of a level of research (a science, siege engine, astrology skill or
        /// talent), of a soldier, of a hero's level or star and of an equip </summary>
        public const int BUILDING_POWER = 100, RESEARCH_POWER = 50, SOLDIER_POWER = 2, HERO_POWER = 200, EQUIP_POWER = 100;
        /// <summary> the level of the other lords, and 900001's power (999's is the world map's, StandInWorldMap.OTHER_POWER), above
        /// the lord's whatever his jobs raised </summary>
        public const int OTHER_LEVEL = 5;
        public const long OTHER_POWER = 50000;
        /// <summary> MilitaryRankDoc key of every lord </summary>
        public const int MILITARY_RANK = 1;
        /// <summary> the war tokens the VIP level holds at most (its Vip row), which a buy fills </summary>
        public const int WAR_TOKEN_LIMIT = 20;
        /// <summary> the days of the lord's login streak (the daily login's 7/8) </summary>
        public const int LOGIN_DAYS = 3;
        /// <summary> the castle's prosperity at the start, its most, and the seconds until it comes back on its own </summary>
        public const int PROSPERITY = 50, MAX_PROSPERITY = 100, PROSPERITY_SECONDS = 600;
        /// <summary> the lord's talent (MasterSkillTypeDoc key; its MasterSkillDoc rows: key · 100 + level, to its most) in the
        /// economic pool (13/3's type 1), the points of each pool at the start </summary>
        public const int TALENT_ID = 12, TALENT_MAX_LEVEL = 2, TALENT_POINTS = 5;
        /// <summary> the city's second area (CityMap key), at stage 0 (CityMapUnlockState.None) at the start </summary>
        public const int LOCKED_AREA_ID = 2;
        /// <summary> RankSystemType of the players' leaderboards: fight power, strength (building and science), military power </summary>
        public const int RANK_FIGHT_POWER = 1, RANK_STRENGTH = 2, RANK_MILITARY = 3;
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the lord's portrait (13/5), his highest power yet (13/8) and his tutorial's progress (1/9) </summary>
        public int icon = StandInStartingCity.ICON_ID;
        public long maxPower;
        public string guideInfo = string.Empty;
        /// <summary> the lord's war tokens; the daily login's window was shown today (its own 7/8) </summary>
        public int warTokens;
        public bool dailyLoginShown;
        /// <summary> the end of the city's fire (unix seconds), which another lord's attack lights (StandInGameServer.burn) </summary>
        public long fireEnd;
        /// <summary> the talents learned (their MasterSkillDoc keys) → their pool (1 economic, 2 strategy); each pool's points left </summary>
        public readonly Dictionary<int, int> talents = new Dictionary<int, int>();
        public readonly int[] talentPoints = { 0, StandInLord.TALENT_POINTS, StandInLord.TALENT_POINTS };

        /// <summary> the lord's power of each kind, by StrengthType: 0 the total, then buildings, sciences, siege engines,
        /// astrology, soldiers, talents, heroes, equips, artifacts </summary>
        public long[] power()
        {
            long[] p = new long[10];
            lock (buildings)
                foreach (GC2GS_BldgInfo b in buildings)
                    p[1] += b.getLevel() * StandInLord.BUILDING_POWER;
            // a research key's level is its distance from its level 0 key (StandInArmy's: level 1 at the next key)
            foreach (int s in sciences)
                p[2] += (s - StandInArmy.SCIENCE_ID) * StandInLord.RESEARCH_POWER;
            foreach (int a in apparatuses)
                p[3] += (a - StandInArmy.APPARATUS_ID) * StandInLord.RESEARCH_POWER;
            foreach (int a in astrologySkills)
                p[4] += (a - StandInArmy.ASTROLOGY_ID) * StandInLord.RESEARCH_POWER;
            lock (soldiers)
                foreach (int n in soldiers.Values)
                    p[5] += n * StandInLord.SOLDIER_POWER;
            // a talent's level is its key's last two digits (MasterSkillDoc: key · 100 + level)
            foreach (int t in talents.Keys)
                p[6] += t % 100 * StandInLord.RESEARCH_POWER;
            foreach (GC2GS_ActorInfo h in heroes)
                p[7] += heroPower(h);
            p[8] = equips.Count * StandInLord.EQUIP_POWER;
            for (int i = 1; i < p.Length; i++)
                p[0] += p[i];
            return p;
        }

        /// <summary> the castle's feature data: its prosperity of the most, back on its own in _remainTm s; kept now, and given </summary>
        public GC2GS_Castle_Feature castle(int _prosperity, int _remainTm)
        {
            GC2GS_Castle_Feature f = new GC2GS_Castle_Feature();
            f.setProsperity(_prosperity);
            f.setMaxProsperity(StandInLord.MAX_PROSPERITY);
            f.setRemainTm(_remainTm);
            lock (buildings)
                buildings.Find(b => b.getBldgItemId() == StandInStartingCity.CASTLE_REF_ID).setFeatureData(f.makePackage());
            prosperityKept = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return f;
        }

        /// <summary> when the castle's prosperity was kept (unix seconds) </summary>
        public long prosperityKept;

        /// <summary> the castle's prosperity grown since it was kept, as the client grows it (ProsperityModel: a point a second
        /// while time is left to come back, none while the city burns, to its most), kept with the time left, and given </summary>
        public GC2GS_Castle_Feature castleGrown()
        {
            GC2GS_Castle_Feature f = new GC2GS_Castle_Feature();
            lock (buildings)
                f.readPackage(buildings.Find(b => b.getBldgItemId() == StandInStartingCity.CASTLE_REF_ID).getFeatureData());
            int grown = (int)Math.Min(f.getRemainTm(), Math.Max(0, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - Math.Max(prosperityKept, fireEnd)));
            return castle((int)Math.Min(StandInLord.MAX_PROSPERITY, f.getProsperity() + grown), f.getRemainTm() - grown);
        }

        /// <summary> the lord of _uid as a leaderboard row: this lord or another one, his guild (a member or the president of the lord's
        /// guild has the lord's), his power as its value; the one place of another lord's level and power, which 1/6, 7/4 and 13/10 read </summary>
        public GC2GS_PlayerRankInfo lord(long _uid)
        {
            GC2GS_PlayerRankInfo l = new GC2GS_PlayerRankInfo();
            l.setUid(_uid);
            l.setIcon(_uid == uid ? icon : StandInStartingCity.ICON_ID);
            l.setName(_uid == uid ? name : _uid == StandInSocial.OTHER_PLAYER_UID ? StandInSocial.OTHER_PLAYER_NAME : "Lord" + _uid);
            l.setLevel(_uid == uid ? level : StandInLord.OTHER_LEVEL);
            l.setValue(_uid == uid ? power()[0] : _uid == StandInSocial.OTHER_PLAYER_UID ? StandInLord.OTHER_POWER : StandInWorldMap.OTHER_POWER);
            GC2GS_GuildBase g = _uid == uid || guild?.getPresidentUid() == _uid || ofGuild(guildMembers).Exists(m => m.getMember().getUid() == _uid) ? guild : listedGuilds.Find(x => x.getPresidentUid() == _uid);
            l.setGuildId(g == null ? 0 : g.getGuildId());
            l.setGuildCode(g == null ? string.Empty : g.getGuildCode());
            l.setGuildName(g == null ? string.Empty : g.getGuildName());
            return l;
        }

        /// <summary> the level of _uid's castle: the lord's castle building's (1/2, raised by its upgrade's end); another lord's, which lord
        /// holds none, 1. The lord's guild row (10/10) and his city on the map (5/1) give it </summary>
        public int castleLevel(long _uid)
        {
            lock (buildings)
                return _uid == uid ? buildings.Find(b => b.getBldgItemId() == StandInStartingCity.CASTLE_REF_ID).getLevel() : 1;
        }

        public readonly List<GC2GS_MailInfo> mails = new List<GC2GS_MailInfo>();
        /// <summary> the reports the lord shared (11/12) by their mail's id, kept whatever becomes of his mail (11/13) </summary>
        public readonly Dictionary<long, GC2GS_MailInfo> sharedReports = new Dictionary<long, GC2GS_MailInfo>();
        /// <summary> the war reports' contents (11/8) by their mail's id </summary>
        public readonly Dictionary<long, byte[]> reports = new Dictionary<long, byte[]>();
        /// <summary> the fights by their battle's id, kept as they were fought (the report's, an arena fight's 26/4): the enemy
        /// their record names, whether the lord won, the two sides (the lord's, the enemy's); their replay (2/3) and outline show them </summary>
        public readonly Dictionary<long, Fight> fights = new Dictionary<long, Fight>();

        partial void _startMail()
        {
            castle(StandInLord.PROSPERITY, StandInLord.PROSPERITY_SECONDS);
            GC2GS_CityMapInfo area = new GC2GS_CityMapInfo();
            area.setId(StandInLord.LOCKED_AREA_ID);
            cityAreas.Add(area);
            diamonds = StandInMail.DIAMONDS;
            items.Add(item(StandInMail.SPEED_UP_ITEM_ID, StandInMail.SPEED_UP_ITEMS));
            items.Add(item(StandInMail.BAG_ITEM_ID, StandInMail.BAG_ITEMS));
            items.Add(item(StandInMail.BUNDLE_ITEM_ID, StandInMail.BUNDLES));
            items.Add(item(StandInMail.CHIP_ITEM_ID, StandInMail.CHIPS));
            items.Add(item(StandInMail.MATERIAL_ID, StandInMail.MATERIALS));
            items.Add(item(StandInMail.MATERIAL_BUNDLE_ID, 1));
            GC2GS_MailInfo gift = _mail(MailMainTypeSystem, StandInMail.GIFT_MAIL);
            gift.getInfos().Add(item(StandInMail.MAIL_ITEM_ID, StandInMail.MAIL_ITEMS));
            mails.Add(gift);
            mails.Add(_mail(MailMainTypeSystem, StandInMail.KEEP_MAIL));
            mails.Add(_mail(MailMainTypeSystem, StandInMail.OLD_MAIL));
            monsterReport(StandInStartingCity.CITY_POS_X + 1, StandInStartingCity.CITY_POS_Y, StandInStartingCity.TEAM_TYPE);
        }

        /// <summary> a fight won by the lord's team _team over the player _enemyUid's (StandInGameServer.fought), the enemy its
        /// record names _enemy, kept as it is fought now (its replay 2/3): its outline, and its battle's id </summary>
        public byte[] keepFight(long _enemyUid, int _team, string _enemy, out long _battleId)
        {
            _battleId = newUid();
            lock (this)
                return StandInGameServer.outline(fights[_battleId] = StandInGameServer.fought(this, _enemyUid, _team, _enemy, true));
        }

        /// <summary> the report of a fight with the map's monster at (_x, _y), won by the lord's team _team over the guard's hero,
        /// standing for the monster, the lord as the account holds him (reportSide): the fight kept, the report kept in the mails, its
        /// title naming the map's monster </summary>
        public void monsterReport(int _x, int _y, int _team)
        {
            GC2GS_MobBattle_Win_Content report = new GC2GS_MobBattle_Win_Content();
            report.setBattleOutline(keepFight(0, _team, StandInMail.MONSTER_NAME, out long battleId));
            report.setTargetX(_x);
            report.setTargetY(_y);
            reportSide(uid, report.setAtkIcon, report.setAtkName, report.setAtkLvl, report.setAtkVipLvl, report.setAtkGuildCode, report.setAtkGuildName);
            report.setBattleDetailsId(battleId);
            GC2GS_MobBattle_Win_Title title = new GC2GS_MobBattle_Win_Title();
            title.setMonsterId(StandInWorldMap.MONSTER_REF_ID);
            keepReport(EnumBattleReport.MobBattle_Win, title.makePackage(), report.makePackage());
        }

        /// <summary> a report's side (the attacker's, the defender's) by its setters: the lord _uid as lord gives him, his VIP level the start's </summary>
        public void reportSide(long _uid, Action<int> _icon, Action<string> _name, Action<int> _level, Action<int> _vip, Action<string> _code, Action<string> _guild)
        {
            GC2GS_PlayerRankInfo l = lord(_uid);
            _icon(l.getIcon());
            _name(l.getName());
            _level(l.getLevel());
            _vip(StandInStartingCity.VIP_LEVEL);
            _code(l.getGuildCode());
            _guild(l.getGuildName());
        }

        /// <summary> a war report of the kind _kind kept in the mails: its title (the package its kind names) and its content (11/8) </summary>
        public void keepReport(EnumBattleReport _kind, byte[] _title, byte[] _content)
        {
            GC2GS_MailInfo mail = _mail(MailMainTypeWarReport, string.Empty);
            mail.setSubType((int)_kind);
            mail.setTitle(_title);
            lock (mails)
            {
                reports[mail.getId()] = _content;
                mails.Add(mail);
            }
        }

        private const int MailMainTypeSystem = 1, MailMainTypeWarReport = 2;

        /// <summary> _count of item _id, as the messages name items </summary>
        public static GC2GS_ItemInfo item(int _id, int _count)
        {
            GC2GS_ItemInfo item = new GC2GS_ItemInfo();
            item.setItemId(_id);
            item.setQuanity(_count);
            return item;
        }

        private GC2GS_MailInfo _mail(int _mainType, string _title)
        {
            GC2GS_MailInfo mail = new GC2GS_MailInfo();
            mail.setId(newUid());
            mail.setMainType(_mainType);
            mail.setReceiverId(uid);
            mail.setTitle(Encoding.UTF8.GetBytes(_title));
            mail.setContent(Encoding.UTF8.GetBytes(_title));
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            mail.setSTime(now - mails.Count);
            mail.setETime(now + 86400 * 30);
            return mail;
        }

        /// <summary> adds _count of item _id to the bag (a negative count takes them out) </summary>
        public void addItem(int _id, int _count)
        {
            lock (items)
            {
                GC2GS_ItemInfo held = items.Find(i => i.getItemId() == _id);
                if (held == null)
                    items.Add(held = item(_id, 0));
                held.setQuanity(held.getQuanity() + _count);
                if (held.getQuanity() <= 0)
                    items.Remove(held);
            }
        }

        /// <summary> adds _count to the resource of Item key _id (StandInCity; gold and the heroes' exp also by their types' keys,
        /// StandInHeroes); false for an item that is no resource </summary>
        public bool addResource(int _id, int _count)
        {
            switch (_id)
            {
                case StandInCity.GOLD_ITEM: case StandInHeroes.TYPE_GOLD_ITEM: gold += _count; return true;
                case StandInHeroes.EXP_STIVE_ITEM: expStive += _count; return true;
                case StandInCity.WOOD_ITEM: wood += _count; return true;
                case StandInCity.STONE_ITEM: stone += _count; return true;
                case StandInCity.IRON_ITEM: iron += _count; return true;
                case StandInCity.GRAIN_ITEM: grain += _count; return true;
            }
            return false;
        }

        /// <summary> the account's mail of id _id (null when it is gone) </summary>
        public GC2GS_MailInfo mail(long _id)
        {
            lock (mails)
                return mails.Find(m => m.getId() == _id);
        }
    }

    public sealed partial class StandInGameServer
    {
        /// <summary> a fight of the lord's team _team against the player _enemyUid's (the arena's guard, who stands for the map's
        /// monster too), as it is fought now: the enemy _enemy, won or not, each side's heroes as the battle takes them (8/13) </summary>
        internal static Fight fought(StandInAccount _account, long _enemyUid, int _team, string _enemy, bool _won)
        {
            return (_enemy, _won, new[] { _account.uid, _enemyUid }.Select(uid => _fighters(_account, uid, _team).Select(f => _fightingHero(f.Key, f.Value)).ToList()).ToArray());
        }

        /// <summary> the account's mails, as the client takes the whole list (100/17) </summary>
        internal static GC2GS_100_017_MailNoticeRes mailList(StandInAccount _account)
        {
            GC2GS_100_017_MailNoticeRes push = new GC2GS_100_017_MailNoticeRes();
            lock (_account.mails)
                push.getMailList().AddRange(_account.mails);
            return push;
        }

        /// <summary> the lord a report of a city's names: the one scouted (its title), the one attacked (its content) </summary>
        private static string _reportedLord(StandInAccount _account, GC2GS_MailInfo _mail)
        {
            if (_mail.getSubType() == (int)EnumBattleReport.ScoutTerritory_Success)
            {
                GC2GS_ScoutTerritory_Success_Title title = new GC2GS_ScoutTerritory_Success_Title();
                title.readPackage(_mail.getTitle());
                return title.getTargetName();
            }
            GC2GS_PCBattle_Win_Content report = new GC2GS_PCBattle_Win_Content();
            lock (_account.mails)
                report.readPackage(_account.reports[_mail.getId()]);
            return report.getDefName();
        }

        /// <summary> the outline of a fight's two teams, as a report and the arena's details read it: compressed json of a MailDataRecord </summary>
        internal static byte[] outline(Fight _fight)
        {
            TeamServerData[] teams = _fight.sides.Select(side => new TeamServerData { HeroList = side.Select(h => new HeroServerData { HeroId = h.getProperty().getId(),
                Level = h.getProperty().getLvl(), StarLevel = h.getProperty().getStarLvl(), ArmyID = h.getProperty().getSoldierId(), MaxTroop = (int)h.getProperty().getTroops(),
                TeamSlot = h.getPosIdx(), RemainingSoldier = (int)h.getProperty().getTroops() }).ToList() }).ToArray();
            return Services.ZipService.CompressString(UnityEngine.JsonUtility.ToJson(new MailDataRecord { MyTeamData = teams[0], EnemyTeamData = teams[1] }));
        }

        partial void _registerMail()
        {
            // the list the client asks for once in the game (11/6, whose reply it only checks) comes as the mail push
            answer(11, 6, (c, req, account) =>
            {
                c.send(replyTo(req));
                c.send(mailList(account));
            });
            answer(11, 3, (c, req, account) =>
            {
                GC2GS_011_003_ReadMailRes r = (GC2GS_011_003_ReadMailRes)replyTo(req);
                foreach (long id in r.getIds())
                    account.mail(id)?.setReadState(1);
                c.send(r);
            });
            answer(11, 5, (c, req, account) =>
            {
                GC2GS_011_005_CollectMailRes r = (GC2GS_011_005_CollectMailRes)replyTo(req);
                account.mail(r.getId())?.setCollectState(1);
                c.send(r);
            });
            answer(11, 4, (c, req, account) =>
            {
                GC2GS_011_004_DelMailRes r = (GC2GS_011_004_DelMailRes)replyTo(req);
                lock (account.mails)
                    account.mails.RemoveAll(m => r.getIds().Contains(m.getId()));
                c.send(r);
            });
            // the mail's items go to the bag: the reply names them, the gain push adds them
            answer(11, 1, (c, req, account) =>
            {
                GC2GS_011_001_GainMailItemRes r = (GC2GS_011_001_GainMailItemRes)replyTo(req);
                GC2GS_MailInfo mail = account.mail(req.read<GC2GS_011_001_GainMailItem>().getId());
                mail.setGainState(1);
                r.getItemInfos().AddRange(mail.getInfos());
                _give(c, account, mail.getInfos());
                c.send(r);
            });
            // a report shared: the answer, then the lord's line in the chosen channel that carries it (ChatInfo.GetSplitContent:
            // new report, its kind, the sharer, the mail, won by the lord: a hunt of the world map's monster, or an attack on the
            // lord his report names, the typed text)
            answer(11, 12, (c, req, account) =>
            {
                GC2GS_011_012_ShareWarReport share = req.read<GC2GS_011_012_ShareWarReport>();
                GC2GS_MailInfo mail = account.sharedReports[share.getId()] = account.mail(share.getId());
                bool hunt = mail.getSubType() == (int)EnumBattleReport.MobBattle_Win;
                c.send(replyTo(req));
                _chatLine(c, account, share.getChatType(), SLGGame.DmConstant.StrReportSign + string.Join(",", 1, mail.getSubType(), account.uid, share.getId(),
                    (int)(hunt ? SLGGame.ReportAttackType.Hunt : SLGGame.ReportAttackType.Attack), 1, account.name,
                    hunt ? StandInWorldMap.MONSTER_REF_ID.ToString() : _reportedLord(account, mail), share.getExtraMsg()), -1);
            });
            answer(11, 8, (c, req, account) =>
            {
                GC2GS_011_008_MailContentRes r = (GC2GS_011_008_MailContentRes)replyTo(req);
                lock (account.mails)
                    r.setContent(account.reports[req.read<GC2GS_011_008_MailContent>().getId()]);
                c.send(r);
            });
            answer(11, 13, (c, req, account) =>
            {
                GC2GS_011_013_GetShareWarReportRes r = (GC2GS_011_013_GetShareWarReportRes)replyTo(req);
                r.setInfo(account.sharedReports[req.read<GC2GS_011_013_GetShareWarReport>().getId2()]);
                c.send(r);
            });
            answer(2, 3, (c, req, account) =>
            {
                long id = req.read<GC2GS_002_003_GetBattleDetail>().getId();
                GC2GS_002_003_GetBattleDetailRes r = (GC2GS_002_003_GetBattleDetailRes)replyTo(req);
                // the fight as it was fought (StandInAccount.fights): its end, the enemy its record names, its sides' heroes
                Fight fight;
                lock (account)
                    fight = account.fights[id];
                BattleRecord record = new BattleRecord();
                record.Head.RandomSeed = StandInMail.BATTLE_SEED;
                record.Head.Victory = fight.won;
                record.Head.DateTime = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                record.Head.MaxBattleCount = 1;
                record.MyBattleInfo = new PlayrerBattleInfo { PlayerComp = Comp.Attacker, PlayerName = account.name, PlayerID = account.uid };
                record.EnemyBattleInfo = new PlayrerBattleInfo { PlayerComp = Comp.Defender, PlayerName = fight.enemy };
                foreach (PlayrerBattleInfo side in new[] { record.MyBattleInfo, record.EnemyBattleInfo })
                    foreach (US2FS.US2FS_FightingHero fighter in fight.sides[side == record.MyBattleInfo ? 0 : 1])
                    {
                        US2FS.US2FS_HeroPropertyInfo p = fighter.getProperty();
                        int slot = fighter.getPosIdx();
                        record.InitActors.Add(new ActorCreateInfo { ActorSid = (uint)record.InitActors.Count + 1, ActorRefId = p.getId(), TeamIndex = slot, Comp = side.PlayerComp,
                            BirthPos = side == record.MyBattleInfo ? DMBattleConstant.MyTeamToBattlePos[slot] : DMBattleConstant.EnemyBattlePos[0][slot],
                            ArmyRefID = p.getSoldierId(), BattlegroundID = side == record.MyBattleInfo ? 0 : 1, ActorPropertie = new ActorProperties {
                                Level = p.getLvl(), MoveSpeed = p.getMoveSpeed(), AtkSpeed = p.getAtkSpeed(), Anger = p.getAnger(), Strength = p.getStrength(),
                                Intellect = p.getIntellect(), Physique = p.getPhysique(), MaxTroops = p.getTroops(), Troops = p.getTroops(), HeroPhyAtk = p.getHeroPhyAtk(),
                                HeroMagAtk = p.getHeroMagAtk(), HeroPhyDef = p.getHeroPhyDef(), HeroMagDef = p.getHeroMagDef(), DodgeValue = p.getDodgeValue(),
                                CritValue = p.getCritValue(), PercisionValue = p.getPercisionValue(), CritDamagePer = p.getCritDamagePer(), SoldierHp = p.getSoldierHp(),
                                SoldierPhyAtk = p.getSoldierPhyAtk(), SoldierMagAtk = p.getSoldierMagAtk(), SoldierPhyDef = p.getSoldierPhyDef(),
                                SoldierMagDef = p.getSoldierMagDef(), Hp = p.getTroops() * p.getSoldierHp() } });
                    }
                r.setBattleDetails(record.GetSerializableStruct().makePackage());
                c.send(r);
            });
            answer(1, 12, (c, req, account) =>
            {
                GC2GS_001_012_UserNameRes r = (GC2GS_001_012_UserNameRes)replyTo(req);
                account.name = r.getNewName();
                r.setRenameTimes(++account.renameTimes);
                c.send(r);
            });
            // kept for the next 1/2 (and 1/11): the portrait, the tutorial's progress; 1/13 the server of the login
            answer(13, 5, (c, req, account) =>
            {
                GC2GS_013_005_ChangeIconRes r = (GC2GS_013_005_ChangeIconRes)replyTo(req);
                account.icon = r.getIconId();
                c.send(r);
            });
            answer(1, 9, (c, req, account) =>
            {
                account.guideInfo = req.read<GC2GS_001_009_SetGuideInfo>().getInfo();
                GC2GS_001_009_SetGuideInfoRes r = (GC2GS_001_009_SetGuideInfoRes)replyTo(req);
                c.send(r);
                log("reply to " + req + ": " + r.GetType().Name);
            });
            answer(1, 11, (c, req, account) =>
            {
                GC2GS_001_011_GetGuideInfoRes r = (GC2GS_001_011_GetGuideInfoRes)replyTo(req);
                r.setInfo(account.guideInfo);
                c.send(r);
            });
            answer(1, 13, (c, req, account) =>
            {
                GC2GS_001_013_GetServerInfoRes r = (GC2GS_001_013_GetServerInfoRes)replyTo(req);
                r.setServerId(StandInStartingCity.SERVER_ID);
                c.send(r);
            });
            // a talent learned: its next level's row and the pool's points left; a pool reset: its talents at level 0, its
            // points given back
            answer(13, 3, (c, req, account) =>
            {
                GC2GS_013_003_UpTalentRes r = (GC2GS_013_003_UpTalentRes)replyTo(req);
                account.talents.Remove(r.getId());
                account.talents[r.getId() + 1] = r.getType();
                r.getTalents().Add(r.getId() + 1);
                r.setCount(--account.talentPoints[r.getType()]);
                c.send(r);
            });
            answer(13, 4, (c, req, account) =>
            {
                GC2GS_013_004_ResetTalentRes r = (GC2GS_013_004_ResetTalentRes)replyTo(req);
                foreach (int t in new List<int>(account.talents.Keys))
                    if (account.talents[t] == r.getType())
                    {
                        account.talentPoints[r.getType()] += t % 100;
                        account.talents.Remove(t);
                        r.getTalents().Add(t - t % 100);
                    }
                r.setCount(account.talentPoints[r.getType()]);
                c.send(r);
            });
            // prosperity restored: the fire put out while the city burns (as 13/12), the castle full (kept), pushed (100/20)
            // before the answer
            answer(13, 1, (c, req, account) =>
            {
                if (_now() < account.fireEnd)
                    _fire(c, account, 0);
                account.castle(StandInLord.MAX_PROSPERITY, 0);
                GC2GS_100_020_ProsperityNoticeRes push = new GC2GS_100_020_ProsperityNoticeRes();
                push.setProsperity(StandInLord.MAX_PROSPERITY);
                push.setMaxProsperity(StandInLord.MAX_PROSPERITY);
                push.setRemainTm(0);
                c.send(push);
                c.send(replyTo(req));
            });
            // a fire that burns still at a login: its timer with the time left, as burn pushed it
            afterUserInfo((c, account) =>
            {
                if (_now() < account.fireEnd)
                    _fire(c, account, (int)(account.fireEnd - _now()));
            });
            // a fire put out before the answer
            answer(13, 12, (c, req, account) =>
            {
                _fire(c, account, 0);
                c.send(replyTo(req));
            });
            // an area's stage: kept, pushed (100/34, which alone changes it) before the answer
            answer(13, 11, (c, req, account) =>
            {
                GC2GS_013_011_UpdateArea r = req.read<GC2GS_013_011_UpdateArea>();
                GC2GS_CityMapInfo area = account.cityAreas.Find(a => a.getId() == r.getAreaId());
                area.setUnlockStage(r.getUnlockStage());
                GC2GS_100_034_AreaListNoticeRes push = new GC2GS_100_034_AreaListNoticeRes();
                push.getCityMapList().Add(area);
                c.send(push);
                c.send(replyTo(req));
            });
            // war tokens bought at once (asked by their ItemType): filled to the VIP limit, the new total pushed before the answer
            answer(7, 7, (c, req, account) =>
            {
                if (req.read<GC2GS_007_007_OneKeyBuyResource>().getItemType() == (int)EnumItemType.WarToken)
                {
                    account.warTokens = StandInLord.WAR_TOKEN_LIMIT;
                    GC2GS_100_015_WarTokenNotice push = new GC2GS_100_015_WarTokenNotice();
                    push.setQuanity(account.warTokens);
                    c.send(push);
                }
                c.send(replyTo(req));
            });
            // the daily login: pushed after the user info (which sets the day's hint as given and the streak 0), the hint
            // not given until the day's window was shown; the window's own 7/8 marks it shown
            afterUserInfo((c, account) => c.send(_loginDay(account.dailyLoginShown)));
            answer(7, 8, (c, req, account) =>
            {
                account.dailyLoginShown = true;
                c.send(_loginDay(true));
            });
            answer(13, 8, (c, req, account) =>
            {
                GC2GS_013_008_StrengthScoreListRes r = (GC2GS_013_008_StrengthScoreListRes)replyTo(req);
                long[] power = account.power();
                account.maxPower = Math.Max(account.maxPower, power[0]);
                r.setMaxPower(account.maxPower);
                for (int i = 0; i < power.Length; i++)
                {
                    GC2GS_StrengthScoreInfo score = new GC2GS_StrengthScoreInfo();
                    score.setStrengthType(i);
                    score.setScore(power[i]);
                    r.getStrengthScoreInfo().Add(score);
                }
                c.send(r);
            });
            answer(1, 6, (c, req, account) =>
            {
                GC2GS_001_006_GetOtherBaseInfoRes r = (GC2GS_001_006_GetOtherBaseInfoRes)replyTo(req);
                GC2GS_PlayerRankInfo lord = account.lord(req.read<GC2GS_001_006_GetOtherBaseInfo>().getOtherid());
                r.setUid(lord.getUid());
                r.setName(lord.getName());
                r.setLevel(lord.getLevel());
                r.setVipLevel(StandInStartingCity.VIP_LEVEL);
                r.setIcon(lord.getIcon());
                r.setPower((int)lord.getValue());
                r.setGuildId(lord.getGuildId());
                r.setGuildCode(lord.getGuildCode());
                r.setGuildName(lord.getGuildName());
                r.setMilitaryRank(StandInLord.MILITARY_RANK);
                c.send(r);
            });
            // the leaderboards: the lord and the other lords by the figure asked; the lord's guild and the listed ones by
            // their president's power
            answer(7, 4, (c, req, account) =>
            {
                GC2GS_007_004_PlayerRankRes r = (GC2GS_007_004_PlayerRankRes)replyTo(req);
                long[] power = account.power();
                List<GC2GS_PlayerRankInfo> rows = new List<GC2GS_PlayerRankInfo>();
                foreach (long uid in new[] { account.uid, StandInSocial.OTHER_PLAYER_UID, StandInWorldMap.OTHER_UID })
                    rows.Add(account.lord(uid));
                rows[0].setValue(r.getRankType() == StandInLord.RANK_STRENGTH ? power[1] + power[2]
                    : r.getRankType() == StandInLord.RANK_MILITARY ? power[3] + power[4] + power[5] : power[0]);
                rows.Sort((x, y) => y.getValue().CompareTo(x.getValue()));
                for (int i = 0; i < rows.Count; i++)
                    rows[i].setRank(i + 1);
                r.setOwnerRank(rows.Find(l => l.getUid() == account.uid).getRank());
                r.getRecordList().AddRange(rows);
                c.send(r);
            });
            answer(7, 5, (c, req, account) =>
            {
                GC2GS_007_005_GuildRankRes r = (GC2GS_007_005_GuildRankRes)replyTo(req);
                List<GC2GS_GuildBase> guilds = new List<GC2GS_GuildBase>(account.listedGuilds);
                if (account.guild != null && !guilds.Exists(g => g.getGuildId() == account.guild.getGuildId()))
                    guilds.Add(account.guild);
                List<GC2GS_GuildRankInfo> rows = guilds.ConvertAll(g =>
                {
                    GC2GS_GuildRankInfo row = new GC2GS_GuildRankInfo();
                    row.setGuildId(g.getGuildId());
                    row.setGuildCode(g.getGuildCode());
                    row.setGuildName(g.getGuildName());
                    row.setFlagInfo(g.getFlagInfo());
                    row.setLevel(g.getGuildLevel());
                    row.setValue(account.lord(g.getPresidentUid()).getValue());
                    return row;
                });
                rows.Sort((x, y) => y.getValue().CompareTo(x.getValue()));
                for (int i = 0; i < rows.Count; i++)
                    rows[i].setRank(i + 1);
                r.setOwnerRank(account.guild == null ? 0 : rows.Find(g => g.getGuildId() == account.guild.getGuildId()).getRank());
                r.getRecordList().AddRange(rows);
                c.send(r);
            });
            // a merge of equipment pieces (6/3): the pieces leave the bag (100/6), the equipment made joins the account's
            // (100/2) and is listed in the answer; a sale (6/5): the sold items leave the bag, their gold (Item.Price × count)
            // is given and listed
            answer(6, 3, (c, req, account) =>
            {
                GC2GS_006_003_ItemSynthesis merge = req.read<GC2GS_006_003_ItemSynthesis>();
                if (merge.getItemId() == StandInMail.MATERIAL_ID)
                {
                    GC2GS_006_003_ItemSynthesisRes next = (GC2GS_006_003_ItemSynthesisRes)replyTo(req);
                    next.getItem().AddRange(_spend(c, account, StandInMail.MATERIAL_ID, StandInMail.MATERIALS_A_MERGE * merge.getQuanity(),
                        new[] { StandInAccount.item(StandInMail.MATERIAL_NEXT_ID, merge.getQuanity()) }));
                    c.send(next);
                    return;
                }
                _take(c, account, new[] { StandInAccount.item(merge.getItemId(), StandInMail.CHIPS_A_PIECE * merge.getQuanity()) });
                GC2GS_100_002_GainNewItemNotice made = new GC2GS_100_002_GainNewItemNotice();
                for (int i = 0; i < merge.getQuanity(); i++)
                    made.getEquipList().Add(account.addEquip(StandInHeroes.EQUIP_ID));
                c.send(made);
                GC2GS_006_003_ItemSynthesisRes r = (GC2GS_006_003_ItemSynthesisRes)replyTo(req);
                r.addItem(StandInAccount.item(StandInHeroes.EQUIP_ID, merge.getQuanity()));
                c.send(r);
            });
            answer(6, 5, (c, req, account) =>
            {
                GC2GS_006_005_ItemSell sale = req.read<GC2GS_006_005_ItemSell>();
                GC2GS_006_005_ItemSellRes r = (GC2GS_006_005_ItemSellRes)replyTo(req);
                r.setItem(_spend(c, account, sale.getItemId(), sale.getQuanity(), new[] { StandInAccount.item(StandInCity.GOLD_ITEM, StandInMail.ITEM_PRICE * sale.getQuanity()) })[0]);
                c.send(r);
            });
            // a split of the forge's higher material (6/4): the split ones leave the bag, their parts (MATERIALS_A_MERGE
            // each of the lower one) are given and answered
            answer(6, 4, (c, req, account) =>
            {
                GC2GS_006_004_ItemReduction split = req.read<GC2GS_006_004_ItemReduction>();
                GC2GS_006_004_ItemReductionRes r = (GC2GS_006_004_ItemReductionRes)replyTo(req);
                r.setItem(_spend(c, account, split.getItemId(), split.getQuanity(), new[] { StandInAccount.item(StandInMail.MATERIAL_ID,
                    StandInMail.MATERIALS_A_MERGE * split.getQuanity()) })[0]);
                c.send(r);
            });
            // the used items leave the bag; what they hold is given and listed in the answer
            answer(6, 1, (c, req, account) =>
            {
                GC2GS_ItemInfo used = req.read<GC2GS_006_001_ItemUse>().getItem();
                _itemUsedOnTheMap(c, account, used.getItemId());
                GC2GS_006_001_ItemUseRes r = (GC2GS_006_001_ItemUseRes)replyTo(req);
                r.getItems().AddRange(_spend(c, account, used.getItemId(), used.getQuanity(), _contents(used.getItemId(), used.getQuanity())));
                c.send(r);
            });
            // an item bought and used at once: what it holds is given
            answer(6, 2, (c, req, account) =>
            {
                GC2GS_ItemInfo bought = req.read<GC2GS_006_002_ItemBuyToUse>().getItem();
                _itemUsedOnTheMap(c, account, bought.getItemId());
                _give(c, account, _contents(bought.getItemId(), bought.getQuanity()));
                c.send(replyTo(req));
            });
        }

        /// <summary>
        /// Another lord's attack sets the city of _uid on fire for _sec s, as a game server pushes it after the attack (the
        /// stand-in makes no attack: a test calls this): the castle's prosperity is the start's again, to come back in its
        /// time (kept, 100/20); the fire is kept and its timer pushed to the account's login;
        /// at its end, unless put out or lit again since, it goes out (pushed as a fire put out).
        /// </summary>
        public void burn(long _uid, int _sec)
        {
            StandInAccount account = _accountOf(_uid);
            log("uid " + _uid + ": the city burns for " + _sec + " s");
            account.castle(StandInLord.PROSPERITY, StandInLord.PROSPERITY_SECONDS);
            GC2GS_100_020_ProsperityNoticeRes lost = new GC2GS_100_020_ProsperityNoticeRes();
            lost.setProsperity(StandInLord.PROSPERITY);
            lost.setMaxProsperity(StandInLord.MAX_PROSPERITY);
            lost.setRemainTm(StandInLord.PROSPERITY_SECONDS);
            StandInConnection login = _loginOf(account);
            login.send(lost);
            _fire(login, account, _sec);
            long end = account.fireEnd;
            later(account, _sec * 1000, c => { if (account.fireEnd == end) _fire(c, account, 0); });
        }

        /// <summary> the city's fire with _sec s left, kept, and its CastleFire timer (100/28); put out (0), also 100/49 OUT,
        /// which alone closes the quench window </summary>
        private static void _fire(StandInConnection _c, StandInAccount _account, int _sec)
        {
            _account.castleGrown();
            _account.fireEnd = _now() + _sec;
            long castle;
            lock (_account.buildings)
                castle = _account.buildings.Find(b => b.getBldgItemId() == StandInStartingCity.CASTLE_REF_ID).getId();
            _c.send(_timer((int)SLGGame.TimerTypeEnum.CastleFire, castle, _sec, _sec));
            if (_sec > 0)
                return;
            GC2GS_100_049_CastleFireNoticeRes fire = new GC2GS_100_049_CastleFireNoticeRes();
            fire.setType((int)SLGGame.MainCityIsFireType.OUT);
            _c.send(fire);
        }

        /// <summary> 7/8: the day of the lord's login streak, and whether the day's window was shown </summary>
        private static GC2GS_007_008_ContinueousLoginDayRes _loginDay(bool _shown)
        {
            GC2GS_007_008_ContinueousLoginDayRes day = new GC2GS_007_008_ContinueousLoginDayRes();
            day.setDay(StandInLord.LOGIN_DAYS);
            day.setIsHintDailyLogIn(_shown);
            return day;
        }

        /// <summary> _count of item _id leave the account's bag (100/6) and _given is given in their place; returns _given </summary>
        private static IList<GC2GS_ItemInfo> _spend(StandInConnection _c, StandInAccount _account, int _id, int _count, IList<GC2GS_ItemInfo> _given)
        {
            _take(_c, _account, new[] { StandInAccount.item(_id, _count) });
            return _give(_c, _account, _given);
        }

        /// <summary> _items leave the account's bag, pushed as one 100/6 </summary>
        private static void _take(StandInConnection _c, StandInAccount _account, IList<GC2GS_ItemInfo> _items)
        {
            GC2GS_100_006_DeleteItemNotice del = new GC2GS_100_006_DeleteItemNotice();
            foreach (GC2GS_ItemInfo item in _items)
            {
                _account.addItem(item.getItemId(), -item.getQuanity());
                del.getItemList().Add(item);
            }
            _c.send(del);
        }

        /// <summary> what _count of item _id hold (StandInMail.CONTENTS; nothing for an item that holds nothing) </summary>
        private static List<GC2GS_ItemInfo> _contents(int _id, int _count)
        {
            List<GC2GS_ItemInfo> held = new List<GC2GS_ItemInfo>();
            if (StandInMail.CONTENTS.TryGetValue(_id, out int[] given))
                held.Add(StandInAccount.item(given[0], given[1] * _count));
            return held;
        }

        /// <summary> gives the account _items and pushes them: resources (their Item keys) to its totals (100/5), other items
        /// to the bag (100/2); returns _items </summary>
        private static IList<GC2GS_ItemInfo> _give(StandInConnection _c, StandInAccount _account, IList<GC2GS_ItemInfo> _items)
        {
            GC2GS_100_002_GainNewItemNotice gain = new GC2GS_100_002_GainNewItemNotice();
            foreach (GC2GS_ItemInfo item in _items)
                if (!_account.addResource(item.getItemId(), item.getQuanity()))
                {
                    _account.addItem(item.getItemId(), item.getQuanity());
                    gain.getItemList().Add(item);
                }
            if (gain.getItemList().Count < _items.Count)
                _c.send(_resources(_account));
            if (gain.getItemList().Count > 0)
                _c.send(gain);
            return _items;
        }
    }
}

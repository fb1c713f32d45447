// Stand-in for the game server's answers of the Heroes part (heroes, equipment, teams and the campaign):
// a hero's exp (4/2: the levels it fills) and star (4/8) one step up, a rune activated (4/5), a rune stage up (4/6),
// an altar draw (27/2: one card or ten, then the altar's state 27/1), equipment worn (14/1) and resolved (14/8, then
// the stones by 100/2 and the list by 14/15), taken off (14/2) and strengthened (14/3, 14/7, 14/16: 14/5), an artifact
// forged (14/9: its timer; at its end the artifact, a piece of equipment, by 100/2 and 14/14) and one tier up (14/4), a
// forging cancelled (14/12) or ended free (14/13), a forging or pub task sped up (23/1, 23/2, 23/3), a hero put in a
// team's slot or taken out of it (8/3, 8/4, then the team's 8/9), soldiers given to heroes
// (4/3), the team's fighting heroes (8/13), the campaign's levels (16/1) and a level won (16/6, with its progress 16/5),
// the guild pub's tasks (22/1) and one given to heroes (22/2: its timer and the task's 22/4, running, then done). Its account data: the
// lord at level 3 (a hero levels up to the lord's level), a second hero (1002, in no team, the five runes of its
// first rune stage activated), both heroes' cards, rune stones, hero exp, altar reels and four head pieces (the
// equipment list 14/15, sent after the 1/2 answer), one pub task to do, the treasure (forge), altar and recycle
// buildings.
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p004_ActorOp;
using GC2GS.p008_TeamOp;
using GC2GS.p014_EquipOp;
using GC2GS.p016_LevelOp;
using GC2GS.p022_PubOp;
using GC2GS.p023_TimerOp;
using GC2GS.p027_AltarOp;
using GC2GS.p100_NoticeOp;
using US2FS;

namespace StandInServers
{
    /// <summary> the heroes part's account: keys of its config rows (datamaker Heroes.cs) </summary>
    public static class StandInHeroes
    {
        /// <summary> the lord's level: the first hero (level 1) may level up twice </summary>
        public const int LORD_LEVEL = 3;
        /// <summary> the second hero (the Actor row of the tutorial's enemy archer), in no team </summary>
        public const int SECOND_HERO_ID = 1002;
        /// <summary> the first hero's cards (Item key = the hero's id): a star up costs HERO_STAR_CARDS </summary>
        public const int HERO_CARDS = 10;
        public const int HERO_STAR_CARDS = 10;
        /// <summary> the gold of the third star, more than the account holds </summary>
        public const int THIRD_STAR_GOLD = 1000000;
        /// <summary> the heroes' exp to spend </summary>
        public const int EXP_STIVE = 10000;
        /// <summary> the runes of the first rune stage (HeroRune keys) and the stone each costs (Item) </summary>
        public static readonly int[] RUNES = { 13001, 13002, 13003, 13004, 13005 };
        public const int RUNE_MATERIAL = 13101;
        /// <summary> a piece of equipment for the head slot (Item and EquipInfo key): four in the account (for each hero to
        /// wear one, one to resolve, one more), worn by nobody </summary>
        public const int EQUIP_ID = 13201, EQUIP_PIECES = 4;
        /// <summary> the rune stones a resolved piece gives back (its EquipInfo.Decomposition) </summary>
        public const int EQUIP_STONES = 2;
        /// <summary> the campaign's first chapter (ChapterDoc) and its level (LevelDoc), for a little energy </summary>
        public const int CHAPTER_ID = 1, LEVEL_ID = 101, LEVEL_ENERGY = 5;
        /// <summary> the guild pub's task (PubTaskDoc key) for one hero, its time in seconds, and its timer (TimerTypeEnum.PubTask) </summary>
        public const int PUB_TASK_ID = 13301, PUB_TASK_SEC = 2, TIMER_PUB_TASK = 24;
        /// <summary> the treasure (forge) building (BuildingInfo), the red artifact it forges (Item, EquipInfo, ArtifactUpDoc), the
        /// forging's time in seconds and its timer (TimerTypeEnum.EquipForging) </summary>
        public const int FORGE_REF_ID = 2201, ARTIFACT_ID = 13401, FORGE_SEC = 8, TIMER_FORGE = 23;
        /// <summary> the artifact's next tier (its EquipInfo.PromotedId, with an ArtifactUpDoc row), the last </summary>
        public const int ARTIFACT_NEXT_ID = 13402;
        /// <summary> the altar and the recycle building (BuildingInfo) </summary>
        public const int ALTAR_REF_ID = 2202, RECYCLE_REF_ID = 2203;
        /// <summary> the exp a hero needs from level L to the next: L * LEVEL_EXP (HeroExp) </summary>
        public const int LEVEL_EXP = 100;
        /// <summary> the normal altar's cards (AltarDoc, AltarLibraryDoc), and the basic altar reels (Item, DmConstant.BasicAltarReelId)
        /// the account holds for a ten-draw </summary>
        public static readonly int[] ALTAR_CARDS = { StandInStartingCity.HERO_REF_ID };
        public const int ALTAR_REEL_ID = 65, ALTAR_REELS = 10;
        /// <summary> a piece's strengthen to level L costs L × EQUIP_UP_GOLD (EquipUp), up to its last row EQUIP_MAX_LEVEL </summary>
        public const int EQUIP_UP_GOLD = 10, EQUIP_MAX_LEVEL = 60;
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the campaign levels won, with their stars and attempts (16/1) </summary>
        public readonly List<GC2GS_LevelInfo> levels = new List<GC2GS_LevelInfo>();
        /// <summary> the equipment (14/15 after the login) </summary>
        public readonly List<GC2GS_EquipInfo> equips = new List<GC2GS_EquipInfo>();
        /// <summary> the guild pub's tasks to do or running (22/1) </summary>
        public readonly List<GC2GS_PubTask> pubTasks = new List<GC2GS_PubTask>();

        partial void _startHeroes()
        {
            level = StandInHeroes.LORD_LEVEL;
            GC2GS_ActorInfo second = new GC2GS_ActorInfo();
            second.setUid(newUid());
            second.setRefId(StandInHeroes.SECOND_HERO_ID);
            second.setLevel(1);
            second.setGrade(0);
            second.setStarLevel(StandInStartingCity.HERO_STAR_LEVEL);
            // its first rune stage's five runes activated: the stage may go up (4/6)
            for (int i = 0; i < StandInHeroes.RUNES.Length; i++)
            {
                GC2GS_RuneInfo rune = new GC2GS_RuneInfo();
                rune.setIndex(i);
                rune.setItemId(StandInHeroes.RUNES[i]);
                second.getRuneList().Add(rune);
            }
            heroes.Add(second);
            items.Add(item(StandInStartingCity.HERO_REF_ID, StandInHeroes.HERO_CARDS));
            items.Add(item(StandInHeroes.SECOND_HERO_ID, StandInHeroes.HERO_CARDS));
            items.Add(item(StandInHeroes.RUNE_MATERIAL, StandInHeroes.RUNES.Length));
            expStive = StandInHeroes.EXP_STIVE;
            addBuilding(StandInHeroes.FORGE_REF_ID, 0, 0, new byte[0]);
            addBuilding(StandInHeroes.ALTAR_REF_ID, 0, 0, new byte[0]);
            addBuilding(StandInHeroes.RECYCLE_REF_ID, 0, 0, new byte[0]);
            items.Add(item(StandInHeroes.ALTAR_REEL_ID, StandInHeroes.ALTAR_REELS));
            GC2GS_PubTask task = new GC2GS_PubTask();
            task.setTaskSid(newUid());
            task.setTaskRefId(StandInHeroes.PUB_TASK_ID);
            pubTasks.Add(task);
            for (int i = 0; i < StandInHeroes.EQUIP_PIECES; i++)
            {
                GC2GS_EquipInfo equip = new GC2GS_EquipInfo();
                equip.setUid(uid);
                equip.setRefId(StandInHeroes.EQUIP_ID);
                equip.setEquipSid(newUid());
                equips.Add(equip);
            }
        }

        /// <summary> the hero of ref id _refId </summary>
        public GC2GS_ActorInfo hero(int _refId)
        {
            return heroes.Find(h => h.getRefId() == _refId);
        }

        /// <summary> the running timed actions of this part (forging, pub tasks) by timer type and object: their end time and end </summary>
        public readonly Dictionary<(int, long), (DateTime at, Action end)> heroActions = new Dictionary<(int, long), (DateTime, Action)>();

        /// <summary> the piece of equipment _sid </summary>
        public GC2GS_EquipInfo equip(long _sid)
        {
            lock (equips)
                return equips.Find(e => e.getEquipSid() == _sid);
        }
    }

    public sealed partial class StandInGameServer
    {
        /// <summary> a hero of a team as the battle takes it (8/13): the hero's level and star, its soldiers, plain stats </summary>
        private static US2FS_FightingHero _fightingHero(GC2GS_ActorInfo _hero, GC2GS_TeamActorInfo _inTeam)
        {
            US2FS_HeroPropertyInfo p = new US2FS_HeroPropertyInfo();
            p.setId(_hero.getRefId());
            p.setLvl(_hero.getLevel());
            p.setStarLvl(_hero.getStarLevel());
            p.setTroops(_inTeam.getQuanity());
            p.setMaxTroops(_inTeam.getQuanity());
            p.setStrength(10);
            p.setIntellect(10);
            p.setPhysique(10);
            p.setHeroPhyAtk(120);
            p.setHeroMagAtk(50);
            p.setHeroPhyDef(80);
            p.setHeroMagDef(80);
            p.setDodgeValue(0.05f);
            p.setCritValue(0.1f);
            p.setPercisionValue(0.05f);
            p.setCritDamagePer(1.5f);
            p.setAtkSpeed(1f);
            p.setMoveSpeed(1f);
            p.setSoldierId(_inTeam.getType());
            p.setSoldierLvl(1);
            p.setSoldierHp(100);
            p.setSoldierPhyAtk(20);
            p.setSoldierMagAtk(10);
            p.setSoldierPhyDef(10);
            p.setSoldierMagDef(10);
            US2FS_FightingHero fighting = new US2FS_FightingHero();
            fighting.setProperty(p);
            fighting.setPosIdx(_inTeam.getIndex());
            return fighting;
        }

        /// <summary> answers main/sub with a list the account keeps (read under its lock), in the reply's list </summary>
        private void _answerList<TRes, T>(int _main, int _sub, Func<StandInAccount, List<T>> _list, Func<TRes, List<T>> _replyList)
            where TRes : _IALProtocolStructure
        {
            answer(_main, _sub, (c, req, account) =>
            {
                TRes r = (TRes)replyTo(req);
                lock (_list(account))
                    _replyList(r).AddRange(_list(account));
                c.send(r);
            });
        }

        /// <summary> the account's team _teamId (made when it has none) changed in its actors, then the reply and the team's 8/9 </summary>
        private static void _teamChanged(StandInConnection _c, StandInRequest _req, StandInAccount _account, int _teamId, Action<List<GC2GS_TeamActorInfo>> _change)
        {
            GC2GS_008_009_TeamInfoUpdateRes update = new GC2GS_008_009_TeamInfoUpdateRes();
            lock (_account.teams)
            {
                GC2GS_TeamDetailedInfo team = _account.teams.Find(t => t.getType() == _teamId);
                if (team == null)
                {
                    team = new GC2GS_TeamDetailedInfo();
                    team.setType(_teamId);
                    _account.teams.Add(team);
                }
                _change(team.getActorList());
                update.getTeamList().Add(team);
            }
            _c.send(replyTo(_req));
            _c.send(update);
        }

        private static GC2GS_022_004_PubTaskUpdateRes _pubTaskUpdate(GC2GS_PubTask _task)
        {
            GC2GS_022_004_PubTaskUpdateRes update = new GC2GS_022_004_PubTaskUpdateRes();
            update.getTaskList().Add(_task);
            return update;
        }

        partial void _registerHeroes()
        {
            answer(4, 2, (c, req, account) =>
            {
                GC2GS_004_002_ActorLvlUp up = req.read<GC2GS_004_002_ActorLvlUp>();
                GC2GS_ActorInfo hero = account.hero(up.getActorItemId());
                GC2GS_ActorExp exp = new GC2GS_ActorExp();
                exp.setActorItemId(hero.getRefId());
                exp.setPreLevel(hero.getLevel());
                exp.setPreExp(hero.getExp());
                // the request's exp added: each level the hero's exp fills (HeroExp) is gained
                hero.setExp(hero.getExp() + up.getExp());
                for (; hero.getExp() >= hero.getLevel() * StandInHeroes.LEVEL_EXP; hero.setLevel(hero.getLevel() + 1))
                    hero.setExp(hero.getExp() - hero.getLevel() * StandInHeroes.LEVEL_EXP);
                exp.setNowLevel(hero.getLevel());
                exp.setNowExp(hero.getExp());
                GC2GS_004_002_ActorLvlUpRes r = (GC2GS_004_002_ActorLvlUpRes)replyTo(req);
                r.getInfoList().Add(exp);
                c.send(r);
            });
            answer(4, 8, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_008_ActorStar>().getActorItemId());
                GC2GS_004_008_ActorStarRes r = (GC2GS_004_008_ActorStarRes)replyTo(req);
                r.setPreStarLevel(hero.getStarLevel());
                hero.setStarLevel(hero.getStarLevel() + 1);
                r.setNowStarLevel(hero.getStarLevel());
                c.send(r);
            });
            // a rune of the hero's next stage activated (its index in the stage: StandInHeroes.RUNES)
            answer(4, 5, (c, req, account) =>
            {
                GC2GS_004_005_ActorRune active = req.read<GC2GS_004_005_ActorRune>();
                GC2GS_ActorInfo hero = account.hero(active.getActorItemId());
                GC2GS_RuneInfo rune = new GC2GS_RuneInfo();
                rune.setIndex(active.getIndex());
                rune.setItemId(StandInHeroes.RUNES[active.getIndex()]);
                hero.getRuneList().Add(rune);
                GC2GS_004_005_ActorRuneRes r = (GC2GS_004_005_ActorRuneRes)replyTo(req);
                r.setGrade(hero.getGrade());
                r.getRuneInfoList().AddRange(hero.getRuneList());
                r.setRankTalId(rune.getItemId());
                c.send(r);
            });
            // the hero's rune stage one up: its runes start anew
            answer(4, 6, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_006_ActorUpgradeStage>().getActorItemId());
                hero.setGrade(hero.getGrade() + 1);
                hero.getRuneList().Clear();
                GC2GS_004_006_ActorUpgradeStageRes r = (GC2GS_004_006_ActorUpgradeStageRes)replyTo(req);
                r.setGrade(hero.getGrade());
                c.send(r);
            });
            afterUserInfo((c, account) =>
            {
                GC2GS_014_015_EquipListRes list = new GC2GS_014_015_EquipListRes();
                list.getEquipList().AddRange(account.equips);
                c.send(list);
            });
            // equipment put on a hero
            answer(14, 1, (c, req, account) =>
            {
                GC2GS_014_001_EquipPutOn on = req.read<GC2GS_014_001_EquipPutOn>();
                foreach (GC2GS_EquipInfo e in account.equips)
                    if (on.getEquipSid().Contains(e.getEquipSid()))
                        e.setOwnerActorId(on.getActorId());
                c.send(replyTo(req));
            });
            // equipment resolved into its stones: the answer, the stones into the bag (100/2) and the list left (14/15)
            answer(14, 8, (c, req, account) =>
            {
                List<long> sids = req.read<GC2GS_014_008_EquipResolve>().getEquipSid();
                int resolved = account.equips.RemoveAll(e => sids.Contains(e.getEquipSid()));
                GC2GS_ItemInfo stones = StandInAccount.item(StandInHeroes.RUNE_MATERIAL, resolved * StandInHeroes.EQUIP_STONES);
                account.addItem(StandInHeroes.RUNE_MATERIAL, stones.getQuanity());
                GC2GS_014_008_EquipResolveRes r = (GC2GS_014_008_EquipResolveRes)replyTo(req);
                r.getItems().Add(stones);
                c.send(r);
                GC2GS_100_002_GainNewItemNotice gained = new GC2GS_100_002_GainNewItemNotice();
                gained.getItemList().Add(stones);
                c.send(gained);
                GC2GS_014_015_EquipListRes list = new GC2GS_014_015_EquipListRes();
                list.getEquipList().AddRange(account.equips);
                c.send(list);
            });
            // an altar draw: one card or ten (TimesType), each of the altar's cards in turn, into the bag (100/2); then the
            // altar's state (27/1), which the client asks only at the login
            answer(27, 2, (c, req, account) =>
            {
                GC2GS_027_002_AltarHeroRes r = (GC2GS_027_002_AltarHeroRes)replyTo(req);
                GC2GS_100_002_GainNewItemNotice gained = new GC2GS_100_002_GainNewItemNotice();
                for (int i = 0; i < (req.read<GC2GS_027_002_AltarHero>().getTimesType() == 1 ? 10 : 1); i++)
                {
                    GC2GS_ItemInfo card = StandInAccount.item(StandInHeroes.ALTAR_CARDS[i % StandInHeroes.ALTAR_CARDS.Length], 1);
                    account.addItem(card.getItemId(), 1);
                    r.getCard().Add(card);
                    gained.getItemList().Add(card);
                }
                c.send(r);
                c.send(gained);
                c.send(new GC2GS_027_001_AltarInfoRes());
            });
            _answerList<GC2GS_022_001_PubTaskListRes, GC2GS_PubTask>(22, 1, a => a.pubTasks, r => r.getTaskList());
            // a pub task given to the heroes of the request: its timer and the task running (22/4); when the time runs
            // out, the timer ended and the task done (22/4), gone from the account
            answer(22, 2, (c, req, account) =>
            {
                GC2GS_022_002_PubTaskProcessing processing = req.read<GC2GS_022_002_PubTaskProcessing>();
                GC2GS_PubTask task;
                lock (account.pubTasks)
                    task = account.pubTasks.Find(t => t.getTaskSid() == processing.getTaskSid());
                task.setState(1);
                task.getActorRef().AddRange(processing.getActorRefId());
                c.send(replyTo(req));
                _heroAction(c, account, StandInHeroes.TIMER_PUB_TASK, task.getTaskSid(), StandInHeroes.PUB_TASK_SEC, () =>
                {
                    lock (account.pubTasks)
                        account.pubTasks.Remove(task);
                    task.setState(2);
                    c.send(_pubTaskUpdate(task));
                });
                c.send(_pubTaskUpdate(task));
            });
            // an artifact forged: its timer; when the time runs out, the timer ended, the artifact a piece of equipment
            // (100/2) and the end push 14/14
            answer(14, 9, (c, req, account) =>
            {
                int refId = req.read<GC2GS_014_009_EquipForge>().getRefId();
                c.send(replyTo(req));
                _heroAction(c, account, StandInHeroes.TIMER_FORGE, refId, StandInHeroes.FORGE_SEC, () =>
                {
                    GC2GS_EquipInfo artifact = new GC2GS_EquipInfo();
                    artifact.setUid(account.uid);
                    artifact.setRefId(refId);
                    artifact.setEquipSid(account.newUid());
                    lock (account.equips)
                        account.equips.Add(artifact);
                    GC2GS_100_002_GainNewItemNotice gained = new GC2GS_100_002_GainNewItemNotice();
                    gained.getEquipList().Add(artifact);
                    c.send(gained);
                    GC2GS_014_014_EquipForgeSucRes end = new GC2GS_014_014_EquipForgeSucRes();
                    end.setRefId(refId);
                    c.send(end);
                });
            });
            _registerEquipment();
            _answerList<GC2GS_016_001_LevelListRes, GC2GS_LevelInfo>(16, 1, a => a.levels, r => r.getLevelInfos());
            // a level won: its progress (16/5), then the commit's answer with the team's heroes as they stand
            answer(16, 6, (c, req, account) =>
            {
                GC2GS_016_006_LevelCommit commit = req.read<GC2GS_016_006_LevelCommit>();
                GC2GS_LevelInfo level;
                lock (account.levels)
                {
                    level = account.levels.Find(l => l.getRefId() == commit.getRefId());
                    if (level == null)
                    {
                        level = new GC2GS_LevelInfo();
                        level.setRefId(commit.getRefId());
                        account.levels.Add(level);
                    }
                }
                level.setStar(Math.Max(level.getStar(), commit.getStar()));
                level.setAttempts(level.getAttempts() + 1);
                GC2GS_016_005_LevelInfoUpdateRes update = new GC2GS_016_005_LevelInfoUpdateRes();
                update.setLevel(level);
                c.send(update);
                GC2GS_016_006_LevelCommitRes r = (GC2GS_016_006_LevelCommitRes)replyTo(req);
                foreach (GC2GS_TeamActorInfo a in account.teams.Find(t => t.getType() == commit.getTeamId()).getActorList())
                {
                    GC2GS_ActorExp exp = new GC2GS_ActorExp();
                    exp.setActorItemId(a.getActorId());
                    exp.setPreLevel(account.hero(a.getActorId()).getLevel());
                    exp.setNowLevel(account.hero(a.getActorId()).getLevel());
                    r.getInfoList().Add(exp);
                }
                c.send(r);
            });
            // a hero into a team's slot (the slot keeps its soldiers; a new slot has none yet, of the heroes' army 3001, which
            // the team edit's supply counts; the arena's team 4 is set so too), then the team's 8/9 with its actorList
            answer(8, 3, (c, req, account) =>
            {
                GC2GS_008_003_TeamIntoBattle into = req.read<GC2GS_008_003_TeamIntoBattle>();
                _teamChanged(c, req, account, into.getTeamId(), actors =>
                {
                    GC2GS_TeamActorInfo slot = actors.Find(a => a.getIndex() == into.getIndexId());
                    if (slot == null)
                    {
                        slot = new GC2GS_TeamActorInfo();
                        slot.setIndex(into.getIndexId());
                        slot.setType(StandInStartingCity.SOLDIER_ID);
                        actors.Add(slot);
                    }
                    slot.setActorId(into.getRefId());
                });
            });
            // a hero out of a team's slot: the slot left empty, then the team's 8/9
            answer(8, 4, (c, req, account) =>
            {
                GC2GS_008_004_TeamOutBattle outOf = req.read<GC2GS_008_004_TeamOutBattle>();
                _teamChanged(c, req, account, outOf.getTeamId(), actors => actors.RemoveAll(a => a.getIndex() == outOf.getIndex()));
            });
            // soldiers given to heroes of a team (the team edit's supply): their slots keep them
            answer(4, 3, (c, req, account) =>
            {
                lock (account.teams)
                    foreach (GC2GS_ActorSoldierInfo soldiers in req.read<GC2GS_004_003_ActorSoldiers>().getInfoList())
                        foreach (GC2GS_TeamDetailedInfo team in account.teams)
                            foreach (GC2GS_TeamActorInfo slot in team.getActorList().FindAll(a => a.getActorId() == soldiers.getActorId()))
                            {
                                slot.setType(soldiers.getType());
                                slot.setQuanity(soldiers.getQuanity());
                            }
                c.send(replyTo(req));
            });
            answer(8, 13, (c, req, account) =>
            {
                int teamId = req.read<GC2GS_008_013_TeamProperty>().getTeamId();
                GC2GS_008_013_TeamPropertyRes r = new GC2GS_008_013_TeamPropertyRes();
                US2FS_FightingHeroTeam team = new US2FS_FightingHeroTeam();
                team.setUid(account.uid);
                team.setPname(account.name);
                team.setGuildName(string.Empty);
                team.setTeamId(teamId);
                foreach (GC2GS_TeamActorInfo a in account.teams.Find(t => t.getType() == teamId).getActorList())
                    team.getHero().Add(_fightingHero(account.hero(a.getActorId()), a));
                r.setMyHeros(team);
                c.send(r);
            });
        }

        /// <summary>
        /// a timed action of this part (a forging, a pub task): its timer pushed, its end (the timer at 0, then _end) kept in the
        /// account and run when the time runs out, unless a cancel or a speed-up took it first (_takeHeroAction)
        /// </summary>
        private void _heroAction(StandInConnection _c, StandInAccount _account, int _timerType, long _objectId, int _sec, Action _end)
        {
            Action end = () =>
            {
                _c.send(_timer(_timerType, _objectId, 0));
                _end();
            };
            _heroActionAt(_c, _account, _timerType, _objectId, DateTime.Now.AddSeconds(_sec), end);
        }

        /// <summary> the action's _end kept until _at, its timer pushed </summary>
        private void _heroActionAt(StandInConnection _c, StandInAccount _account, int _timerType, long _objectId, DateTime _at, Action _end)
        {
            lock (_account.heroActions)
                _account.heroActions[(_timerType, _objectId)] = (_at, _end);
            int left = (int)Math.Ceiling((_at - DateTime.Now).TotalSeconds);
            _c.send(_timer(_timerType, _objectId, left));
            later(left * 1000, () =>
            {
                lock (_account.heroActions)
                    if (!_account.heroActions.TryGetValue((_timerType, _objectId), out var kept) || kept.at != _at)
                        return;
                _takeHeroAction(_account, _timerType, _objectId)?.end();
            });
        }

        /// <summary> the running action, taken off the account (null when it ended already) </summary>
        private static (DateTime at, Action end)? _takeHeroAction(StandInAccount _account, int _timerType, long _objectId)
        {
            lock (_account.heroActions)
            {
                if (!_account.heroActions.TryGetValue((_timerType, _objectId), out var kept))
                    return null;
                _account.heroActions.Remove((_timerType, _objectId));
                return kept;
            }
        }

        /// <summary> the piece's level after an auto strengthen as the client prices it: from its next level up while the EquipUp
        /// rows' gold stays within _gold (less what it took), at most twice the lord's level and the last row </summary>
        private static int _autoStrengthenLevel(GC2GS_EquipInfo _equip, int _lordLevel, ref int _gold)
        {
            int level = _equip.getStrengthenLv();
            for (; level + 1 <= Math.Min(2 * _lordLevel, StandInHeroes.EQUIP_MAX_LEVEL) && (level + 1) * StandInHeroes.EQUIP_UP_GOLD <= _gold; level++)
                _gold -= (level + 1) * StandInHeroes.EQUIP_UP_GOLD;
            return level;
        }

        /// <summary> the account's piece at _level, then its 14/5 </summary>
        private static void _equipUpdate(StandInConnection _c, GC2GS_EquipInfo _equip, int _level)
        {
            _equip.setStrengthenLv(_level);
            GC2GS_014_005_EquipInfoUpdateRes update = new GC2GS_014_005_EquipInfoUpdateRes();
            update.setEquip(_equip);
            _c.send(update);
        }

        /// <summary> the equipment's take off and strengthens, the artifact's star, the forging's cancel and free end, and the speed-ups
        /// of a forging or a pub task (23/x) </summary>
        private void _registerEquipment()
        {
            // pieces taken off: the answer names their wearer, the account's pieces worn by nobody
            answer(14, 2, (c, req, account) =>
            {
                GC2GS_014_002_EquipTakeOffRes r = (GC2GS_014_002_EquipTakeOffRes)replyTo(req);
                foreach (long sid in r.getEquipSid())
                {
                    GC2GS_EquipInfo e = account.equip(sid);
                    r.setActorId(e.getOwnerActorId());
                    e.setOwnerActorId(0);
                }
                c.send(r);
            });
            // a piece one level up (14/5), then the answer
            answer(14, 3, (c, req, account) =>
            {
                GC2GS_EquipInfo e = account.equip(req.read<GC2GS_014_003_EquipStrengthen>().getEquipSid());
                _equipUpdate(c, e, e.getStrengthenLv() + 1);
                c.send(replyTo(req));
            });
            // a piece up as many levels as the client priced (14/5), then the answer
            answer(14, 7, (c, req, account) =>
            {
                GC2GS_EquipInfo e = account.equip(req.read<GC2GS_014_007_EquipAutoStrengthen>().getEquipSid());
                int gold = account.gold;
                _equipUpdate(c, e, _autoStrengthenLevel(e, account.level, ref gold));
                c.send(replyTo(req));
            });
            // each piece the hero wears (not its artifact) up as 14/7 does, the gold shared across them (a 14/5 each), then the answer
            answer(14, 16, (c, req, account) =>
            {
                int hero = req.read<GC2GS_014_016_EquipOneKeyStrengthen>().getRefCardId(), gold = account.gold;
                List<GC2GS_EquipInfo> worn;
                lock (account.equips)
                    worn = account.equips.FindAll(e => e.getOwnerActorId() == hero && e.getRefId() != StandInHeroes.ARTIFACT_ID);
                foreach (GC2GS_EquipInfo e in worn)
                    _equipUpdate(c, e, _autoStrengthenLevel(e, account.level, ref gold));
                c.send(replyTo(req));
            });
            // an artifact one tier up (14/5 of the piece promoted, kept), then the answer naming it; the forge window names no piece
            // (EquipSid 0: it shows tiers, not pieces): the account's artifact of the tier that has a next one
            answer(14, 4, (c, req, account) =>
            {
                long sid = req.read<GC2GS_014_004_EquipStarLevelUp>().getEquipSid();
                GC2GS_EquipInfo e;
                lock (account.equips)
                    e = account.equips.Find(p => p.getEquipSid() == sid) ?? account.equips.Find(p => p.getRefId() == StandInHeroes.ARTIFACT_ID);
                e.setRefId(StandInHeroes.ARTIFACT_NEXT_ID);
                _equipUpdate(c, e, e.getStrengthenLv());
                GC2GS_014_004_EquipStarLevelUpRes r = (GC2GS_014_004_EquipStarLevelUpRes)replyTo(req);
                r.getEquipSid().Add(e.getEquipSid());
                c.send(r);
            });
            // the forging cancelled: its end called off, its timer at 0 before the answer
            answer(14, 12, (c, req, account) =>
            {
                int refId = req.read<GC2GS_014_012_EquipForgeCancel>().getRefId();
                _takeHeroAction(account, StandInHeroes.TIMER_FORGE, refId);
                c.send(_timer(StandInHeroes.TIMER_FORGE, refId, 0));
                c.send(replyTo(req));
            });
            // the forging's free end: ended now (its timer at 0, the artifact, 14/14), then the answer
            answer(14, 13, (c, req, account) =>
            {
                _takeHeroAction(account, StandInHeroes.TIMER_FORGE, req.read<GC2GS_014_013_EquipForgeFreeTime>().getRefId())?.end();
                c.send(replyTo(req));
            });
            // a forging or a pub task sped up with gems (23/1) or free (23/2): ended now; with items (23/3): their time × their
            // count off, the items out of the bag (100/6), ended when no time is left
            answer(23, 1, (c, req, account) =>
            {
                GC2GS_023_001_TimerCrystalSpeedUp up = req.read<GC2GS_023_001_TimerCrystalSpeedUp>();
                _takeHeroAction(account, up.getTimerType(), up.getObjectId())?.end();
                c.send(replyTo(req));
            });
            answer(23, 2, (c, req, account) =>
            {
                GC2GS_023_002_TimerFreeSpeedUp up = req.read<GC2GS_023_002_TimerFreeSpeedUp>();
                _takeHeroAction(account, up.getTimerType(), up.getObjectId())?.end();
                c.send(replyTo(req));
            });
            answer(23, 3, (c, req, account) =>
            {
                GC2GS_023_003_TimerItemSpeedUp up = req.read<GC2GS_023_003_TimerItemSpeedUp>();
                account.addItem(up.getItemId(), -up.getQuanity());
                GC2GS_100_006_DeleteItemNotice used = new GC2GS_100_006_DeleteItemNotice();
                used.getItemList().Add(StandInAccount.item(up.getItemId(), up.getQuanity()));
                c.send(used);
                var action = _takeHeroAction(account, up.getTimerType(), up.getObjectId());
                DateTime at = action.Value.at.AddSeconds(-StandInMail.SPEED_UP_SECONDS * up.getQuanity());
                if (at > DateTime.Now)
                    _heroActionAt(c, account, up.getTimerType(), up.getObjectId(), at, action.Value.end);
                else
                    action.Value.end();
                c.send(replyTo(req));
            });
        }
    }
}

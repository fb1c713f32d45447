// Stand-in for the game server's answers of the Heroes part (heroes, equipment, teams and the campaign):
// a hero's exp (4/2: the levels it fills) and star (4/8) one step up (then the 8/9 of the teams that hold it, their power
// recounted), a rune activated (4/5), a rune stage up (4/6),
// the altar's state (27/1: its score), a draw (27/2: one card or ten, each a point at the senior altar, then its state),
// equipment worn (14/1) and resolved (14/8, then
// the stones by 100/2 and the list by 14/15), taken off (14/2) and strengthened (14/3, 14/7, 14/16: 14/5), an artifact
// forged (14/9: its timer; at its end the artifact, a piece of equipment, by 100/2 and 14/14) and one tier up (14/4), a
// forging cancelled (14/12) or ended free (14/13), a forging or pub task sped up (23/1, 23/2, 23/3), a hero put in a
// team's slot or taken out of it (8/3, 8/4, then the team's 8/9), soldiers given to heroes
// (4/3), the team's fighting heroes (8/13), the campaign's levels (16/1) and a level won (16/6, with its progress 16/5),
// the guild pub's tasks (22/1) and one given to heroes (22/2: its timer and the task's 22/4, running, then done). Its account data: the
// lord at level 3 (a hero levels up to the lord's level), a second hero (1002, in no team, 50 exp, the five runes of its
// first rune stage activated), both heroes' cards, rune stones, hero exp, altar reels and five head pieces (the
// equipment list 14/15, sent before the 1/2 answer, whose heroes name the pieces they wear), one pub task to do, the treasure (forge), altar and recycle
// buildings. The jobs beside those (_registerHeroJobs): the rune one-key (4/7), hero cards decomposed (4/10), a rebirth
// (4/9, then its teams' 8/9 as 4/2's), a pub task cancelled (22/3) and the pub refreshed (22/5), the altar chest (27/3), a team's siege engine (8/5,
// 8/6), slots (8/7) and pet skills (8/10, 8/11), a sweep (16/2), the chapter's star boxes (16/1, 16/7, 16/3), and what a
// new login shows: the castle's posts (4/11, 4/12, 4/14, in 1/2) and a team's auto supply (8/8).
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary> the lord's level at the start (one more once the castle's upgrade has ended), up to which a hero levels </summary>
        public const int LORD_LEVEL = 3;
        /// <summary> the second hero (the Actor row of the tutorial's enemy archer), in no team, and the troops he leads </summary>
        public const int SECOND_HERO_ID = 1002, SECOND_HERO_TROOPS = 12;
        /// <summary> the troops the hero (Actor key) _refId leads, his ActorLvl Troops: the second hero's, else the starting
        /// team's soldiers, which its leader leads in full </summary>
        public static int troops(int _refId) { return _refId == SECOND_HERO_ID ? SECOND_HERO_TROOPS : StandInStartingCity.TEAM_SOLDIERS; }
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
        /// <summary> a piece of equipment for the head slot (Item and EquipInfo key): five in the account (for each hero to
        /// wear one, one to resolve, one to swap in, one beside the artifact), worn by nobody </summary>
        public const int EQUIP_ID = 13201, EQUIP_PIECES = 5;
        /// <summary> the rune stones a resolved piece gives back (its EquipInfo.Decomposition) </summary>
        public const int EQUIP_STONES = 2;
        /// <summary> the campaign's first chapter (ChapterDoc) and its level (LevelDoc), for a little energy </summary>
        public const int CHAPTER_ID = 1, LEVEL_ID = 101, LEVEL_ENERGY = 5;
        /// <summary> the guild pub's task (PubTaskDoc key) for one hero, its time in seconds, and its timer (TimerTypeEnum.PubTask);
        /// the pub's tasks at the start, each of that task </summary>
        public const int PUB_TASK_ID = 13301, PUB_TASK_SEC = 2, TIMER_PUB_TASK = 24, PUB_TASKS = 2;
        /// <summary> the treasure (forge) building (BuildingInfo), the red artifact it forges (Item, EquipInfo, ArtifactUpDoc), the
        /// forging's time in seconds and its timer (TimerTypeEnum.EquipForging) </summary>
        public const int FORGE_REF_ID = 2201, ARTIFACT_ID = 13401, FORGE_SEC = 8, TIMER_FORGE = 23;
        /// <summary> the artifact's next tier (its EquipInfo.PromotedId, with an ArtifactUpDoc row), the last </summary>
        public const int ARTIFACT_NEXT_ID = 13402;
        /// <summary> the artifact's tiers in order: each one's next is its PromotedId </summary>
        public static readonly int[] ARTIFACT_TIERS = { ARTIFACT_ID, ARTIFACT_NEXT_ID };
        /// <summary> the altar and the recycle building (BuildingInfo) </summary>
        public const int ALTAR_REF_ID = 2202, RECYCLE_REF_ID = 2203;
        /// <summary> the exp a hero needs from level L to the next: L * LEVEL_EXP (HeroExp) </summary>
        public const int LEVEL_EXP = 100;
        /// <summary> the normal altar's cards (AltarDoc, AltarLibraryDoc), and the basic altar reels (Item, DmConstant.BasicAltarReelId)
        /// the account holds for a ten-draw </summary>
        public static readonly int[] ALTAR_CARDS = { StandInStartingCity.HERO_REF_ID };
        public const int ALTAR_REEL_ID = 65, ALTAR_REELS = 10;
        /// <summary> the gold of the second star (HeroStar), and the gold of a rune and of a rune stage (HeroRune, HeroRuneStage) </summary>
        public const int SECOND_STAR_GOLD = 100, RUNE_GOLD = 10, RUNE_STAGE_GOLD = 10;
        /// <summary> the tokens a hero card turns into (HeroCard.CardTurnToken), of the first Token item (the shop's reward item) </summary>
        public const int CARD_TOKENS = 1, TOKEN_ID = StandInShop.REWARD_ITEM;
        /// <summary> the first chapter's star boxes (its ChapterNormalReward, a NormalReward of one rune stone each): the stars each
        /// needs </summary>
        public static readonly int[] CHAPTER_BOX_STARS = { 1, 2, 3 };
        public const int CHAPTER_BOX_REWARD = 13501;
        /// <summary> a piece's strengthen to level L costs L × EQUIP_UP_GOLD (EquipUp), up to its last row EQUIP_MAX_LEVEL </summary>
        public const int EQUIP_UP_GOLD = 10, EQUIP_MAX_LEVEL = 60;
        /// <summary> the Item keys the recycle window's rebirth refund names gold and the heroes' exp by: their types' ids (gold's row
        /// is the Mail part's, the exp's this part's) </summary>
        public const int TYPE_GOLD_ITEM = (int)SLGGame.RefData.EnumItemType.Gold, EXP_STIVE_ITEM = (int)SLGGame.RefData.EnumItemType.ExpStive;
        /// <summary> the second hero's exp into its first level, which a rebirth gives back </summary>
        public const int SECOND_HERO_EXP = 50;
        /// <summary> the altar's chest: the score it takes (the senior altar's AltarDoc.RewardPoint, which the chest reads), each card
        /// drawn at the senior altar one point </summary>
        public const int ALTAR_CHEST_SCORE = 10;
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
            // the lord's first level, which the first login's 1/2 gives as the last shown (no level gained)
            shownLevel = level = StandInHeroes.LORD_LEVEL;
            GC2GS_ActorInfo second = new GC2GS_ActorInfo();
            second.setUid(newUid());
            second.setRefId(StandInHeroes.SECOND_HERO_ID);
            second.setLevel(1);
            second.setExp(StandInHeroes.SECOND_HERO_EXP);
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
            for (int i = 0; i < StandInHeroes.PUB_TASKS; i++)
            {
                GC2GS_PubTask task = new GC2GS_PubTask();
                task.setTaskSid(newUid());
                task.setTaskRefId(StandInHeroes.PUB_TASK_ID);
                pubTasks.Add(task);
            }
            for (int i = 0; i < StandInHeroes.EQUIP_PIECES; i++)
                addEquip(StandInHeroes.EQUIP_ID);
        }

        /// <summary> the hero of ref id _refId </summary>
        public GC2GS_ActorInfo hero(int _refId)
        {
            return heroes.Find(h => h.getRefId() == _refId);
        }

        /// <summary> a hero's power, as the lord's power (13/8) counts it: its level's and its star's </summary>
        public static long heroPower(GC2GS_ActorInfo _hero)
        {
            return (_hero.getLevel() + _hero.getStarLevel()) * StandInLord.HERO_POWER;
        }

        /// <summary> team _team with its power as 1/2 and 8/9 give it: its heroes' powers </summary>
        public GC2GS_TeamDetailedInfo powered(GC2GS_TeamDetailedInfo _team)
        {
            _team.setPower(_team.getActorList().Sum(a => heroPower(hero(a.getActorId()))));
            return _team;
        }

        /// <summary> the piece of equipment _sid </summary>
        public GC2GS_EquipInfo equip(long _sid)
        {
            lock (equips)
                return equips.Find(e => e.getEquipSid() == _sid);
        }

        /// <summary> a new piece of equipment _refId (EquipInfo key) in the account, worn by nobody </summary>
        public GC2GS_EquipInfo addEquip(int _refId)
        {
            GC2GS_EquipInfo equip = new GC2GS_EquipInfo();
            equip.setUid(uid);
            equip.setRefId(_refId);
            equip.setEquipSid(newUid());
            lock (equips)
                equips.Add(equip);
            return equip;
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
            GC2GS_TeamDetailedInfo team = _account.team(_teamId);
            _teamsChanged(_c, _req, _account, t =>
            {
                if (t == team)
                    _change(t.getActorList());
                return t == team;
            });
        }

        private static GC2GS_022_004_PubTaskUpdateRes _pubTaskUpdate(GC2GS_PubTask _task)
        {
            GC2GS_022_004_PubTaskUpdateRes update = new GC2GS_022_004_PubTaskUpdateRes();
            update.getTaskList().Add(_task);
            return update;
        }

        partial void _registerHeroes()
        {
            _registerHeroJobs();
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
                _teamsChanged(c, req, account, t => _holds(t, hero), r);
            });
            answer(4, 8, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_008_ActorStar>().getActorItemId());
                GC2GS_004_008_ActorStarRes r = (GC2GS_004_008_ActorStarRes)replyTo(req);
                r.setPreStarLevel(hero.getStarLevel());
                hero.setStarLevel(hero.getStarLevel() + 1);
                r.setNowStarLevel(hero.getStarLevel());
                _teamsChanged(c, req, account, t => _holds(t, hero), r);
            });
            // a rune of the hero's next stage activated (its index in the stage: StandInHeroes.RUNES)
            answer(4, 5, (c, req, account) =>
            {
                GC2GS_004_005_ActorRune active = req.read<GC2GS_004_005_ActorRune>();
                GC2GS_ActorInfo hero = account.hero(active.getActorItemId());
                GC2GS_RuneInfo rune = _activateRune(hero, active.getIndex());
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
            beforeUserInfo((c, account) =>
            {
                GC2GS_014_015_EquipListRes list = new GC2GS_014_015_EquipListRes();
                list.getEquipList().AddRange(account.equips);
                c.send(list);
            });
            // equipment put on a hero: each piece taken off the hero who wore it, and the hero's piece of its slot taken off
            // (a 14/2 each, as the equipment window waits for on a swap), then the answer
            answer(14, 1, (c, req, account) =>
            {
                GC2GS_014_001_EquipPutOn on = req.read<GC2GS_014_001_EquipPutOn>();
                List<GC2GS_EquipInfo> pieces;
                lock (account.equips)
                    pieces = account.equips.FindAll(e => on.getEquipSid().Contains(e.getEquipSid()));
                foreach (GC2GS_EquipInfo e in pieces)
                {
                    _takeOff(c, account, e.getOwnerActorId(), p => p == e);
                    _takeOff(c, account, on.getActorId(), p => _isArtifact(p) == _isArtifact(e));
                    e.setOwnerActorId(on.getActorId());
                }
                c.send(replyTo(req));
            });
            // equipment resolved into its stones: the answer, the stones into the bag (100/2) and the list left (14/15)
            answer(14, 8, (c, req, account) =>
            {
                List<long> sids = req.read<GC2GS_014_008_EquipResolve>().getEquipSid();
                int resolved = account.equips.RemoveAll(e => sids.Contains(e.getEquipSid()));
                GC2GS_014_008_EquipResolveRes r = (GC2GS_014_008_EquipResolveRes)replyTo(req);
                r.getItems().Add(StandInAccount.item(StandInHeroes.RUNE_MATERIAL, resolved * StandInHeroes.EQUIP_STONES));
                c.send(r);
                _give(c, account, r.getItems());
                GC2GS_014_015_EquipListRes list = new GC2GS_014_015_EquipListRes();
                list.getEquipList().AddRange(account.equips);
                c.send(list);
            });
            // the altar's state (27/1: its score kept); an altar draw: one card or ten (TimesType), each of the altar's cards in
            // turn, into the bag (100/2), each a point of the score at the senior altar; then the altar's state, which the client
            // asks only at the login
            answer(27, 1, (c, req, account) => c.send(_altarInfo(account)));
            answer(27, 2, (c, req, account) =>
            {
                GC2GS_027_002_AltarHero draw = req.read<GC2GS_027_002_AltarHero>();
                GC2GS_027_002_AltarHeroRes r = (GC2GS_027_002_AltarHeroRes)replyTo(req);
                r.getCard().AddRange(_altarCards(draw.getTimesType()));
                if (draw.getAltarType() == (int)SLGGame.RefData.EnumAltarType.Senior)
                    account.altarScore += r.getCard().Count;
                c.send(r);
                _give(c, account, r.getCard());
                c.send(_altarInfo(account));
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
                _heroAction(c, account, StandInHeroes.TIMER_PUB_TASK, task.getTaskSid(), StandInHeroes.PUB_TASK_SEC, c =>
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
                _heroAction(c, account, StandInHeroes.TIMER_FORGE, refId, StandInHeroes.FORGE_SEC, c =>
                {
                    GC2GS_100_002_GainNewItemNotice gained = new GC2GS_100_002_GainNewItemNotice();
                    gained.getEquipList().Add(account.addEquip(refId));
                    c.send(gained);
                    GC2GS_014_014_EquipForgeSucRes end = new GC2GS_014_014_EquipForgeSucRes();
                    end.setRefId(refId);
                    c.send(end);
                });
            });
            _registerEquipment();
            // the campaign's levels, and the first chapter's star boxes
            answer(16, 1, (c, req, account) =>
            {
                GC2GS_016_001_LevelListRes r = (GC2GS_016_001_LevelListRes)replyTo(req);
                lock (account.levels)
                    r.getLevelInfos().AddRange(account.levels);
                r.getRewardChapter().Add(_chapterBoxes(account));
                c.send(r);
            });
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
                c.send(_chapterBoxesUpdate(account));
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
            // the team edit's supply counts; a slot of the arena's team 4 its hero's full troops), then the team's 8/9 with its actorList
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
                    // the arena's team 4 has no supply and may hold heroes of the other teams: its hero leads his full
                    // troops (his ActorLvl Troops), which its slot shows out of his troops
                    if (into.getTeamId() == StandInShop.ARENA_TEAM)
                        slot.setQuanity(StandInHeroes.troops(into.getRefId()));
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
        /// a timed action of this part (a forging, a pub task) of _sec s: its end (the timer at 0, then _end) run when the time
        /// runs out, unless a cancel or a speed-up took it first (_timed)
        /// </summary>
        private void _heroAction(StandInConnection _c, StandInAccount _account, int _timerType, long _objectId, int _sec, Action<StandInConnection> _end)
        {
            _timed(_c, _account, _timerType, _objectId, DateTime.Now.AddSeconds(_sec), _sec, c =>
            {
                c.send(_timer(_timerType, _objectId, 0));
                _end(c);
            });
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

        /// <summary> the piece is an artifact (of the artifact's slot; the account's other pieces are head pieces) </summary>
        private static bool _isArtifact(GC2GS_EquipInfo _equip)
        {
            return StandInHeroes.ARTIFACT_TIERS.Contains(_equip.getRefId());
        }

        /// <summary> the artifact's next tier (its PromotedId): 0 for the last tier or a piece that is no artifact </summary>
        private static int _promotedId(GC2GS_EquipInfo _equip)
        {
            int tier = Array.IndexOf(StandInHeroes.ARTIFACT_TIERS, _equip.getRefId());
            return tier >= 0 && tier + 1 < StandInHeroes.ARTIFACT_TIERS.Length ? StandInHeroes.ARTIFACT_TIERS[tier + 1] : 0;
        }

        /// <summary> the pieces that hero _actorId wears and _which picks, worn by nobody in the account, then a 14/2 with them (none
        /// picked: nothing sent) </summary>
        private static void _takeOff(StandInConnection _c, StandInAccount _account, int _actorId, Predicate<GC2GS_EquipInfo> _which)
        {
            GC2GS_014_002_EquipTakeOffRes off = new GC2GS_014_002_EquipTakeOffRes();
            off.setActorId(_actorId);
            lock (_account.equips)
                foreach (GC2GS_EquipInfo e in _account.equips.FindAll(e => _actorId != 0 && e.getOwnerActorId() == _actorId && _which(e)))
                {
                    e.setOwnerActorId(0);
                    off.getEquipSid().Add(e.getEquipSid());
                }
            if (off.getEquipSid().Count > 0)
                _c.send(off);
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
                    worn = account.equips.FindAll(e => e.getOwnerActorId() == hero && !_isArtifact(e));
                foreach (GC2GS_EquipInfo e in worn)
                    _equipUpdate(c, e, _autoStrengthenLevel(e, account.level, ref gold));
                c.send(replyTo(req));
            });
            // an artifact one tier up (its next tier: 14/5 of the piece promoted, kept), then the answer naming it; the piece the
            // forge window names, else the account's artifact of a tier that has a next one (none held: the answer names none)
            answer(14, 4, (c, req, account) =>
            {
                long sid = req.read<GC2GS_014_004_EquipStarLevelUp>().getEquipSid();
                GC2GS_EquipInfo e;
                lock (account.equips)
                    e = account.equips.Find(p => p.getEquipSid() == sid) ?? account.equips.Find(p => _promotedId(p) != 0);
                GC2GS_014_004_EquipStarLevelUpRes r = (GC2GS_014_004_EquipStarLevelUpRes)replyTo(req);
                if (e != null)
                {
                    e.setRefId(_promotedId(e));
                    _equipUpdate(c, e, e.getStrengthenLv());
                    r.getEquipSid().Add(e.getEquipSid());
                }
                c.send(r);
            });
            // the forging cancelled: its end called off, its timer at 0 before the answer
            answer(14, 12, (c, req, account) =>
            {
                int refId = req.read<GC2GS_014_012_EquipForgeCancel>().getRefId();
                _takeTimed(account, StandInHeroes.TIMER_FORGE, refId);
                c.send(_timer(StandInHeroes.TIMER_FORGE, refId, 0));
                c.send(replyTo(req));
            });
            // the forging's free end: ended now (its timer at 0, the artifact, 14/14), then the answer
            answer(14, 13, (c, req, account) =>
            {
                _takeTimed(account, StandInHeroes.TIMER_FORGE, req.read<GC2GS_014_013_EquipForgeFreeTime>().getRefId())?.end(c);
                c.send(replyTo(req));
            });
            // a forging or a pub task sped up with gems (23/1) or free (23/2): ended now; with items (23/3): their time × their
            // count off, the items out of the bag (100/6), ended when no time is left
            answer(23, 1, (c, req, account) =>
            {
                GC2GS_023_001_TimerCrystalSpeedUp up = req.read<GC2GS_023_001_TimerCrystalSpeedUp>();
                _takeTimed(account, up.getTimerType(), up.getObjectId())?.end(c);
                c.send(replyTo(req));
            });
            answer(23, 2, (c, req, account) =>
            {
                GC2GS_023_002_TimerFreeSpeedUp up = req.read<GC2GS_023_002_TimerFreeSpeedUp>();
                _takeTimed(account, up.getTimerType(), up.getObjectId())?.end(c);
                c.send(replyTo(req));
            });
            answer(23, 3, (c, req, account) =>
            {
                GC2GS_023_003_TimerItemSpeedUp up = req.read<GC2GS_023_003_TimerItemSpeedUp>();
                _take(c, account, new[] { StandInAccount.item(up.getItemId(), up.getQuanity()) });
                var action = _takeTimed(account, up.getTimerType(), up.getObjectId());
                DateTime at = action.Value.at.AddSeconds(-StandInMail.SPEED_UP_SECONDS * up.getQuanity());
                if (at > DateTime.Now)
                    _timed(c, account, up.getTimerType(), up.getObjectId(), at, action.Value.total, action.Value.end);
                else
                    action.Value.end(c);
                c.send(replyTo(req));
            });
        }
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the first chapter's star boxes taken </summary>
        public readonly List<int> chapterBoxesTaken = new List<int>();
        /// <summary> the altar's score (27/1): raised by the senior altar's draws, taken by its chest </summary>
        public int altarScore;
        /// <summary> the castle's posts (4/11, 4/12, 4/14), listed in 1/2 </summary>
        public readonly List<GC2GS_CastleJobForHeroInfo> castleJobs = new List<GC2GS_CastleJobForHeroInfo>();

        /// <summary> the account's team _teamId (made when it has none) </summary>
        public GC2GS_TeamDetailedInfo team(int _teamId)
        {
            lock (teams)
            {
                GC2GS_TeamDetailedInfo team = teams.Find(t => t.getType() == _teamId);
                if (team == null)
                {
                    team = new GC2GS_TeamDetailedInfo();
                    team.setType(_teamId);
                    teams.Add(team);
                }
                return team;
            }
        }
    }

    public sealed partial class StandInGameServer
    {
        /// <summary> a rune of the hero's next stage (StandInHeroes.RUNES) activated in its slot _index </summary>
        private static GC2GS_RuneInfo _activateRune(GC2GS_ActorInfo _hero, int _index)
        {
            GC2GS_RuneInfo rune = new GC2GS_RuneInfo();
            rune.setIndex(_index);
            rune.setItemId(StandInHeroes.RUNES[_index]);
            _hero.getRuneList().Add(rune);
            return rune;
        }

        /// <summary> the first chapter's star boxes (16/1, 16/7): taken (2), reached by the stars of its levels won (1), or not (0) </summary>
        private static GC2GS_RewardChapter _chapterBoxes(StandInAccount _account)
        {
            GC2GS_RewardChapter boxes = new GC2GS_RewardChapter();
            boxes.setDungeonsType((int)SLGGame.RefData.EnumDungeonsType.Normal);
            boxes.setChapterId(StandInHeroes.CHAPTER_ID);
            int stars;
            lock (_account.levels)
                stars = _account.levels.Sum(l => l.getStar());
            for (int i = 0; i < StandInHeroes.CHAPTER_BOX_STARS.Length; i++)
                boxes.getFetchState().Add(_account.chapterBoxesTaken.Contains(i) ? 2 : stars >= StandInHeroes.CHAPTER_BOX_STARS[i] ? 1 : 0);
            return boxes;
        }

        /// <summary> the altar's state (27/1): the account's score, its free draws ready </summary>
        private static GC2GS_027_001_AltarInfoRes _altarInfo(StandInAccount _account)
        {
            GC2GS_027_001_AltarInfoRes info = new GC2GS_027_001_AltarInfoRes();
            info.setScore(_account.altarScore);
            return info;
        }

        /// <summary> an altar draw's cards (the altar's 27/2, the altar activity's 28/15): one, or ten (_timesType 1), each of the
        /// altar's cards in turn </summary>
        private static List<GC2GS_ItemInfo> _altarCards(int _timesType)
        {
            List<GC2GS_ItemInfo> cards = new List<GC2GS_ItemInfo>();
            for (int i = 0; i < (_timesType == 1 ? 10 : 1); i++)
                cards.Add(StandInAccount.item(StandInHeroes.ALTAR_CARDS[i % StandInHeroes.ALTAR_CARDS.Length], 1));
            return cards;
        }

        private static GC2GS_016_007_LevelRewardChapterUpdateRes _chapterBoxesUpdate(StandInAccount _account)
        {
            GC2GS_016_007_LevelRewardChapterUpdateRes update = new GC2GS_016_007_LevelRewardChapterUpdateRes();
            update.setRewardChapter(_chapterBoxes(_account));
            return update;
        }

        /// <summary> the account's teams changed by _change (true for a team it changed), then the reply (_reply, else the generic
        /// one) and the 8/9 of those teams, if any </summary>
        private static void _teamsChanged(StandInConnection _c, StandInRequest _req, StandInAccount _account, Func<GC2GS_TeamDetailedInfo, bool> _change, _IALProtocolStructure _reply = null)
        {
            GC2GS_008_009_TeamInfoUpdateRes update = new GC2GS_008_009_TeamInfoUpdateRes();
            lock (_account.teams)
                foreach (GC2GS_TeamDetailedInfo team in _account.teams)
                    if (_change(team))
                        update.getTeamList().Add(_account.powered(team));
            _c.send(_reply ?? replyTo(_req));
            if (update.getTeamList().Count > 0)
                _c.send(update);
        }

        /// <summary> the team holds _hero in a slot: a change of the hero's (its level, its star) changes the team's power </summary>
        private static bool _holds(GC2GS_TeamDetailedInfo _team, GC2GS_ActorInfo _hero)
        {
            return _team.getActorList().Exists(a => a.getActorId() == _hero.getRefId());
        }

        /// <summary>
        /// The heroes' jobs beside the first ones: the rune one-key (4/7), hero cards decomposed (4/10), a hero reborn (4/9),
        /// a pub task cancelled (22/3) and the pub's tasks refreshed (22/5), the altar's chest (27/3).
        /// </summary>
        private void _registerHeroJobs()
        {
            // the rune one-key: the runes of the hero's next stage not yet active, all activated (their slots); with all five
            // active, its stage one up as 4/6 raises it, its runes to activate anew
            answer(4, 7, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_007_ActorOneKeyUpgradeStage>().getActorItemId());
                GC2GS_004_007_ActorOneKeyUpgradeStageRes r = (GC2GS_004_007_ActorOneKeyUpgradeStageRes)replyTo(req);
                r.setPreGrade(hero.getGrade());
                if (hero.getRuneList().Count == StandInHeroes.RUNES.Length)
                {
                    hero.setGrade(hero.getGrade() + 1);
                    hero.getRuneList().Clear();
                }
                else
                    for (int i = 0; i < StandInHeroes.RUNES.Length; i++)
                        if (!hero.getRuneList().Exists(rune => rune.getIndex() == i))
                        {
                            r.getRankTalId().Add(_activateRune(hero, i).getItemId());
                            r.getIndexList().Add(i);
                        }
                r.setNowGrade(hero.getGrade());
                r.getRuneInfoList().AddRange(hero.getRuneList());
                c.send(r);
            });
            // hero cards decomposed: out of the bag (100/6), their tokens given (100/2) and answered
            answer(4, 10, (c, req, account) =>
            {
                List<GC2GS_ItemInfo> cards = req.read<GC2GS_004_010_ActorResolve>().getItems();
                _take(c, account, cards);
                GC2GS_004_010_ActorResolveRes r = new GC2GS_004_010_ActorResolveRes();
                r.getItems().AddRange(_give(c, account, new[] { StandInAccount.item(StandInHeroes.TOKEN_ID, cards.Sum(card => card.getQuanity()) * StandInHeroes.CARD_TOKENS) }));
                c.send(r);
            });
            // a hero reborn: reset (4/13: level 1, exp 0, star 0, stage 0, no runes), its pieces taken off (14/2), and what its stars,
            // levels and runes cost given back (the cards, gold, exp to spend and rune stones the recycle window previews, by its
            // Item keys)
            answer(4, 9, (c, req, account) =>
            {
                GC2GS_ActorInfo hero = account.hero(req.read<GC2GS_004_009_ActorRebirth>().getItemId());
                int cards = 0, gold = 0, exp = hero.getExp(), stones = hero.getRuneList().Count + hero.getGrade() * StandInHeroes.RUNES.Length;
                for (int star = 2; star <= hero.getStarLevel(); star++)
                {
                    cards += StandInHeroes.HERO_STAR_CARDS;
                    gold += star == 2 ? StandInHeroes.SECOND_STAR_GOLD : StandInHeroes.THIRD_STAR_GOLD;
                }
                gold += stones * StandInHeroes.RUNE_GOLD + hero.getGrade() * StandInHeroes.RUNE_STAGE_GOLD;
                for (int level = 1; level < hero.getLevel(); level++)
                    exp += level * StandInHeroes.LEVEL_EXP;
                hero.setLevel(1);
                hero.setExp(0);
                hero.setStarLevel(0);
                hero.setGrade(0);
                hero.getRuneList().Clear();
                GC2GS_004_013_ActorInfoUpdateRes reset = new GC2GS_004_013_ActorInfoUpdateRes();
                reset.setActorId(hero.getRefId());
                reset.setLevel(1);
                c.send(reset);
                GC2GS_004_009_ActorRebirthRes r = (GC2GS_004_009_ActorRebirthRes)replyTo(req);
                lock (account.equips)
                    r.getEquipList().AddRange(account.equips.FindAll(e => e.getOwnerActorId() == hero.getRefId()));
                _takeOff(c, account, hero.getRefId(), e => true);
                List<GC2GS_ItemInfo> refund = new List<GC2GS_ItemInfo>();
                foreach (int[] item in new[] { new[] { hero.getRefId(), cards }, new[] { StandInHeroes.TYPE_GOLD_ITEM, gold }, new[] { StandInHeroes.EXP_STIVE_ITEM, exp },
                    new[] { StandInHeroes.RUNE_MATERIAL, stones } })
                    if (item[1] > 0)
                        refund.Add(StandInAccount.item(item[0], item[1]));
                r.getItems().AddRange(_give(c, account, refund));
                _teamsChanged(c, req, account, t => _holds(t, hero), r);
            });
            // a pub task cancelled: its end called off, its timer ended, the task back to undone (22/4), its heroes answered
            answer(22, 3, (c, req, account) =>
            {
                long sid = req.read<GC2GS_022_003_PubTaskCancel>().getTaskSid();
                _takeTimed(account, StandInHeroes.TIMER_PUB_TASK, sid);
                GC2GS_PubTask task;
                lock (account.pubTasks)
                    task = account.pubTasks.Find(t => t.getTaskSid() == sid);
                GC2GS_022_003_PubTaskCancelRes r = (GC2GS_022_003_PubTaskCancelRes)replyTo(req);
                r.getActorId().AddRange(task.getActorRef());
                task.setState(0);
                task.getActorRef().Clear();
                c.send(_timer(StandInHeroes.TIMER_PUB_TASK, sid, 0));
                c.send(_pubTaskUpdate(task));
                c.send(r);
            });
            // the pub's tasks refreshed: each undone task dropped (22/4 done), as many new ones in their place (22/6)
            answer(22, 5, (c, req, account) =>
            {
                GC2GS_022_004_PubTaskUpdateRes dropped = new GC2GS_022_004_PubTaskUpdateRes();
                GC2GS_022_006_PubTaskAddRes added = new GC2GS_022_006_PubTaskAddRes();
                lock (account.pubTasks)
                    foreach (GC2GS_PubTask undone in account.pubTasks.FindAll(t => t.getState() == 0))
                    {
                        account.pubTasks.Remove(undone);
                        undone.setState(2);
                        dropped.getTaskList().Add(undone);
                        GC2GS_PubTask task = new GC2GS_PubTask();
                        task.setTaskSid(account.newUid());
                        task.setTaskRefId(StandInHeroes.PUB_TASK_ID);
                        account.pubTasks.Add(task);
                        added.getTaskList().Add(task);
                    }
                c.send(dropped);
                c.send(added);
                c.send(replyTo(req));
            });
            // the altar's chest: a card of the altar's library given (100/2) and answered, then the altar's state (27/1) with the
            // chest's score taken
            answer(27, 3, (c, req, account) =>
            {
                GC2GS_027_003_AltarFetchRes r = (GC2GS_027_003_AltarFetchRes)replyTo(req);
                r.getPrize().AddRange(_give(c, account, new[] { StandInAccount.item(StandInHeroes.ALTAR_CARDS[0], 1) }));
                account.altarScore -= StandInHeroes.ALTAR_CHEST_SCORE;
                c.send(r);
                c.send(_altarInfo(account));
            });
            // a siege engine on a team (the team that held it leaves it), or off it
            answer(8, 5, (c, req, account) =>
            {
                GC2GS_008_005_TeamOrdnanceIntoBattle into = req.read<GC2GS_008_005_TeamOrdnanceIntoBattle>();
                account.team(into.getTeamId());
                _teamsChanged(c, req, account, t =>
                {
                    bool changed = t.getType() == into.getTeamId() || t.getOrdnanceType() == into.getType();
                    if (changed)
                        t.setOrdnanceType(t.getType() == into.getTeamId() ? into.getType() : 0);
                    return changed;
                });
            });
            answer(8, 6, (c, req, account) =>
            {
                int teamId = req.read<GC2GS_008_006_TeamOrdnanceOutBattle>().getTeamId();
                account.team(teamId).setOrdnanceType(0);
                _teamsChanged(c, req, account, t => t.getType() == teamId);
            });
            // two slots of a team swapped (their heroes with their soldiers)
            answer(8, 7, (c, req, account) =>
            {
                GC2GS_008_007_TeamExchange swap = req.read<GC2GS_008_007_TeamExchange>();
                foreach (GC2GS_TeamActorInfo slot in account.team(swap.getTeamId()).getActorList())
                    slot.setIndex(slot.getIndex() == swap.getIndex() ? swap.getOtherIndex() : slot.getIndex() == swap.getOtherIndex() ? swap.getIndex() : slot.getIndex());
                _teamsChanged(c, req, account, t => t.getType() == swap.getTeamId());
            });
            // a pet's skill into a team's skill slot (0: SkillOne, 1: SkillTwo), off any other slot that held it; or out of it
            answer(8, 10, (c, req, account) =>
            {
                GC2GS_008_010_TeamPutOnSkill on = req.read<GC2GS_008_010_TeamPutOnSkill>();
                account.team(on.getTeamId());
                _teamsChanged(c, req, account, t =>
                {
                    bool changed = t.getType() == on.getTeamId() || t.getSkillOne() == on.getSkillType() || t.getSkillTwo() == on.getSkillType();
                    t.setSkillOne(t.getSkillOne() == on.getSkillType() ? 0 : t.getSkillOne());
                    t.setSkillTwo(t.getSkillTwo() == on.getSkillType() ? 0 : t.getSkillTwo());
                    if (t.getType() == on.getTeamId() && on.getIndexId() == 0)
                        t.setSkillOne(on.getSkillType());
                    else if (t.getType() == on.getTeamId())
                        t.setSkillTwo(on.getSkillType());
                    return changed;
                });
            });
            answer(8, 11, (c, req, account) =>
            {
                GC2GS_008_011_TeamPutDownSkill down = req.read<GC2GS_008_011_TeamPutDownSkill>();
                GC2GS_TeamDetailedInfo team = account.team(down.getTeamId());
                if (down.getIndexId() == 0)
                    team.setSkillOne(0);
                else
                    team.setSkillTwo(0);
                _teamsChanged(c, req, account, t => t == team);
            });
            // a level swept _Times times: the level's rewards a sweep (none in its row), its attempts raised (16/5)
            answer(16, 2, (c, req, account) =>
            {
                GC2GS_016_002_LevelSweep sweep = req.read<GC2GS_016_002_LevelSweep>();
                GC2GS_LevelInfo level;
                lock (account.levels)
                    level = account.levels.Find(l => l.getRefId() == sweep.getRefId());
                level.setAttempts(level.getAttempts() + sweep.getTimes());
                GC2GS_016_005_LevelInfoUpdateRes update = new GC2GS_016_005_LevelInfoUpdateRes();
                update.setLevel(level);
                c.send(update);
                GC2GS_016_002_LevelSweepRes r = (GC2GS_016_002_LevelSweepRes)replyTo(req);
                for (int i = 0; i < sweep.getTimes(); i++)
                    r.getPrize().Add(new GC2GS_ItemGroup());
                c.send(r);
            });
            // a chapter's star box taken: the boxes (16/7), then its reward given and answered
            answer(16, 3, (c, req, account) =>
            {
                account.chapterBoxesTaken.Add(req.read<GC2GS_016_003_LevelFetch>().getIndex());
                c.send(_chapterBoxesUpdate(account));
                GC2GS_016_003_LevelFetchRes r = (GC2GS_016_003_LevelFetchRes)replyTo(req);
                r.getItemList().AddRange(_give(c, account, new[] { StandInAccount.item(StandInHeroes.RUNE_MATERIAL, 1) }));
                c.send(r);
            });
            // the castle's posts and a team's auto supply, kept for the next login (1/2)
            answer(4, 11, (c, req, account) =>
            {
                GC2GS_004_011_ActorCastleJobJoin join = req.read<GC2GS_004_011_ActorCastleJobJoin>();
                lock (account.castleJobs)
                {
                    account.castleJobs.RemoveAll(j => j.getHeroId() == join.getActorItemId() || j.getJobId() == join.getJobId());
                    GC2GS_CastleJobForHeroInfo job = new GC2GS_CastleJobForHeroInfo();
                    job.setJobId(join.getJobId());
                    job.setHeroId(join.getActorItemId());
                    account.castleJobs.Add(job);
                }
                c.send(replyTo(req));
            });
            answer(4, 12, (c, req, account) =>
            {
                int jobId = req.read<GC2GS_004_012_ActorCastleJobRemove>().getJobId();
                lock (account.castleJobs)
                    account.castleJobs.RemoveAll(j => j.getJobId() == jobId);
                c.send(replyTo(req));
            });
            answer(4, 14, (c, req, account) =>
            {
                GC2GS_004_014_ActorCastleJobExchange swap = req.read<GC2GS_004_014_ActorCastleJobExchange>();
                lock (account.castleJobs)
                    foreach (GC2GS_CastleJobForHeroInfo job in account.castleJobs)
                        job.setHeroId(job.getHeroId() == swap.getActorItemId_1() ? swap.getActorItemId_2() : job.getHeroId() == swap.getActorItemId_2() ? swap.getActorItemId_1() : job.getHeroId());
                c.send(replyTo(req));
            });
            answer(8, 8, (c, req, account) =>
            {
                GC2GS_008_008_TeamAutoAllocation auto = req.read<GC2GS_008_008_TeamAutoAllocation>();
                account.team(auto.getTeamId()).setAuto(auto.getAuto());
                c.send(replyTo(req));
            });
        }
    }
}

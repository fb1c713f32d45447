using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GarvaFen;
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using Xunit;

// Every test that moves UnityEngine.Application.Root (this one, RefDataModuleTests, ManagerTests) shares
// this collection: the battle reads its AI file under Application.dataPath while it runs. GridWndTests
// is in it too: the table load below ticks the frame loop, which runs the live behaviours.
namespace Game.Tests
{
    [Collection("UnityDataRoot")]
    public class BattleTests
    {
        private static string s_root;

        // The config tables load once a process, as the program loads them: every table registers at
        // BeforeSceneLoad, CLRefDataModule reads fb_data of the repo's UnityData on a worker thread and
        // finishes on the mono task queue, which the frame loop empties once a frame.
        private static readonly Lazy<bool> s_tables = new Lazy<bool>(() =>
        {
            string repo = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Game.csproj")))
                repo = Path.GetDirectoryName(repo);
            s_root = Path.Combine(repo, "UnityData");
            UnityEngine.Application.Root = s_root;
            UnityEngine.EngineLoop.RunRuntimeInitializeMethods(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad);
            CLRefDataModule.LoadRefData();
            CLRefDataModule.Init();
            // the game's bundles as the start reads them: the local version set (the battle's scene,
            // HUD, actor models and effects are listed; missing art stays a blank placeholder)
            bool resInited = false;
            SLGGameResModule.instance.init(() => resInited = true, true);
            Stopwatch w = Stopwatch.StartNew();
            while ((!CLRefDataModule.Inited || !resInited) && w.ElapsedMilliseconds < 10000)
            {
                UnityEngine.EngineLoop.Tick();
                ALMonoTaskMgr.instance.dealMonoTask();
                Thread.Sleep(5);
            }
            return CLRefDataModule.Inited && resInited;
        });

        // The tutorial battle as GuideBattleStage starts it, on the controller object and camera the
        // battle stage sets up (the main camera's behaviour stays disabled: its start would start the
        // whole game; its object runs the coroutines), resolved the way a skipped battle is: no view,
        // stepped to its end in one call (what BattleControllerMono.Update does once the battle is skipped).
        private static BattleRecord _tutorialBattle(Action<BattleController> _beforeRun = null, Action _afterRun = null)
        {
            _stage();
            return _skippedBattle(mono =>
            {
                mono.QuickRun = true;
                mono.CreateGuildBattle(GeneralTable.Instance.TutorialAllyTeam, GeneralTable.Instance.TutorialEnemyTeam);
            }, _beforeRun, _afterRun);
        }

        // tables, bundles and the main camera (the battle's control camera) as the battle stage finds them
        private static void _stage()
        {
            Assert.True(s_tables.Value);
            UnityEngine.Application.Root = s_root;
            if (Singleton<WCGGame>.instance.mainCamera == null)
            {
                var cameraGo = new UnityEngine.GameObject("Main Camera");
                WCGMainCameraMono main = cameraGo.AddComponent<WCGMainCameraMono>();
                main.enabled = false;
                main.effectCamera = new UnityEngine.GameObject("Effect Camera").AddComponent<UnityEngine.Camera>();
                Singleton<WCGGame>.instance.mainCamera = main;
                WCGCameraController.instance.setControlCamera(cameraGo.AddComponent<UnityEngine.Camera>());
            }
        }

        // A battle made by _create on a fresh controller, stepped to its end as a skipped battle is; its record.
        private static BattleRecord _skippedBattle(Action<BattleControllerMono> _create, Action<BattleController> _beforeRun, Action _afterRun)
        {
            BattleControllerMono mono = new UnityEngine.GameObject("Battle Controller").AddComponent<BattleControllerMono>();
            try
            {
                mono.effectCamera = Singleton<WCGGame>.instance.mainCamera.effectCamera;
                _create(mono);
                BattleController battle = mono.CurrentBattle;
                _withoutBattleHud(battle);
                _beforeRun?.Invoke(battle);
                battle.SkipBattle();
                battle.Update(battle.IsSkip);
                Assert.True(battle.IsOver);
                _afterRun?.Invoke();
                Assert.Equal(!battle.Contexts.meta.isReplay, battle.Contexts.meta.isRecorder);
                return battle.Contexts.meta.replayData.RecordData;
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(mono.gameObject);
            }
        }

        // The battle HUD and blood-bar windows load as blank views: a blank blood window has no bar
        // templates of a bar type, a blank battle window no hero items, so the two view listeners that
        // reach them outside a try (life bars at Doing, the skill buttons) are taken off; the rest stay.
        private static void _withoutBattleHud(BattleController _battle)
        {
            LogicEntity be = _battle.Contexts.logic.battleEntity;
            be.RemoveBattleStateListener(be.battleStateListener.value.OfType<ActorLifeBarViewSystem>().Single());
            be.RemoveSkillReleaseSwitchListener(be.skillReleaseSwitchListener.value.OfType<SLGBattle.View.BattleReactiveUiViewSystem>().Single());
        }

        // The tutorial battle with its view, as the battle stage runs it: BattleControllerMono.Update
        // steps it once a frame of the engine loop, after its scene, HUD and actor models load (blank
        // placeholders); _atEnd sees it when it is over.
        private static void _tickedTutorialBattle(Action<BattleController> _atEnd)
        {
            _stage();
            BattleControllerMono mono = new UnityEngine.GameObject("Battle Controller").AddComponent<BattleControllerMono>();
            try
            {
                mono.effectCamera = Singleton<WCGGame>.instance.mainCamera.effectCamera;
                mono.QuickRun = false;
                mono.CreateGuildBattle(GeneralTable.Instance.TutorialAllyTeam, GeneralTable.Instance.TutorialEnemyTeam);
                BattleController battle = mono.CurrentBattle;
                _withoutBattleHud(battle);
                for (int frame = 0; frame < 3000 && !battle.IsOver; frame++)
                {
                    UnityEngine.EngineLoop.Tick();
                    ALMonoTaskMgr.instance.dealMonoTask();
                }
                Assert.True(battle.IsOver);
                _atEnd(battle);
            }
            finally
            {
                UnityEngine.Object.DestroyImmediate(mono.gameObject);
            }
        }

        // each actor still in the fight: instance id -> hp
        private static Dictionary<uint, TrueSync.FP> _actorsInFight(LogicContext _logic)
        {
            return _logic.GetGroup(LogicMatcher.ActorHp).GetEntities().ToDictionary(e => e.actorInstance.InstanceId, e => e.actorHp.Hp);
        }

        private static RecordHead _headWithoutDate(BattleRecord _r)
        {
            RecordHead h = _r.Head;
            h.DateTime = null;
            return h;
        }

        // Two archer generals (tables made by datamaker) fight to the end. The battle's randomness
        // (dodge, crit, the debuff's chance) comes from the seed alone (42 for this entry), so a
        // second run gives the same record: head, starting actors, commands and final actors.
        [Fact]
        public void SameSeedGivesTheSameRecord()
        {
            BattleRecord first = _tutorialBattle();
            BattleRecord second = _tutorialBattle();

            Assert.NotSame(first, second);
            Assert.Equal(42, first.Head.RandomSeed);
            Assert.Equal(2, first.FinalActors.Count);
            Assert.All(first.FinalActors, a => Assert.True(a.ExportDamage > 0));
            Assert.Contains(first.FinalActors, a => a.RemainingSoldier == 0);

            Assert.Equal(_headWithoutDate(first), _headWithoutDate(second));
            Assert.Equal(first.InitActors.Select(a => (a.ActorSid, a.ActorRefId, a.Comp, a.BirthPos)),
                second.InitActors.Select(a => (a.ActorSid, a.ActorRefId, a.Comp, a.BirthPos)));
            Assert.Equal(first.Data, second.Data);
            Assert.Equal(first.FinalActors, second.FinalActors);

            // Ticked frame by frame with its view, the battle reaches its end too: the fallen general has
            // left the fight, and the winner leads its army: the view creates the army's soldiers (actor
            // 3001, ArmyNum 10) as actors of the battle, the general's subordinates.
            _tickedTutorialBattle(b =>
            {
                LogicEntity[] generals = b.Contexts.logic.GetGroup(LogicMatcher.ActorInstance).GetEntities()
                    .Where(e => e.actorInstance.ActorRef.ActorType == EnumActorType.HERO).ToArray();
                Assert.Single(generals);
                Assert.All(generals, g => Assert.Equal(10, g.subordinate.ArmySidList.Count(sid =>
                    b.Contexts.logic.GetEntityWithActorInstanceInstanceId(sid)?.actorInstance.ActorRef.Id == 3001)));
            });
        }

        // WoundSystem's rule: a wound that takes an actor's hp to zero marks it dead; with the last
        // defending general dead the battle is over, won by the attacker. The enemy general is wounded
        // for its whole hp as it is created, before anyone shoots: it dies at hp 0, alone, leaves the
        // fight (ActorDeadSystem: no delayed destroy without a death skill), and the record shows it
        // killed and the ally untouched.
        [Fact]
        public void WoundToZeroHpKillsAndTheLastDefenderDeadEndsTheBattle()
        {
            var deadAtHp = new List<TrueSync.FP>();
            var dead = new List<LogicEntity>();
            bool deadInFight = true;
            LogicContext logic = null;
            BattleRecord record = _tutorialBattle(b =>
            {
                logic = b.Contexts.logic;
                logic.GetGroup(LogicMatcher.ActorDead).OnEntityAdded += (g, e, i, c) => { deadAtHp.Add(e.actorHp.Hp); dead.Add(e); };
                // no attacking actor (id 0); the attacker's ref must only not be a soldier's
                logic.GetGroup(LogicMatcher.ActorHp).OnEntityAdded += (g, e, i, c) =>
                {
                    if (e.actorInstance.Comp == Comp.Defender)
                        b.Services.BattleUtils.CreateWoundComponent(logic, 0, EffectTable.EffectsByKey(1), (int)e.actorHp.Hp,
                            0, e.actorInstance.InstanceId, e.actorInstance.ActorRef.Id, EWCGSpecialHurtTipType.None, EWCGDmgType.PHYS);
                };
            }, () => deadInFight = logic.HasEntity(dead[0]));

            Assert.Equal(new TrueSync.FP[] { 0 }, deadAtHp);
            Assert.False(deadInFight);
            Assert.True(record.Head.Victory);
            ActorFinalInfo enemy = record.FinalActors.Single(a => a.Comp == Comp.Defender);
            ActorFinalInfo allyFinal = record.FinalActors.Single(a => a.Comp == Comp.Attacker);
            Assert.Equal(0, enemy.RemainingSoldier);
            Assert.Equal(8, enemy.BekilledSoldier);      // monster 201: 8 troops
            Assert.Equal(0, allyFinal.BearDamage);
            Assert.Equal(10, allyFinal.RemainingSoldier); // monster 101: 10 troops
        }

        // A general's final damage reduction (a hero's stat) lowers each hit it takes: the hit is scaled by
        // 1 + the attacker's final damage bonus - the target's final damage reduction. The tutorial battle's
        // enemy general with a reduction of 0.5 takes the ally's first arrow (same seed) lighter than without.
        [Fact]
        public void FinalDamageReductionLowersTheHitTaken()
        {
            TrueSync.FP plain = _firstHitOnTheDefender(0);
            TrueSync.FP reduced = _firstHitOnTheDefender(0.5f);

            Assert.True(plain > 0);
            Assert.True(reduced < plain, $"{reduced} < {plain}");
        }

        private static TrueSync.FP _firstHitOnTheDefender(TrueSync.FP _reduction)
        {
            TrueSync.FP hit = -1;
            _tutorialBattle(b =>
            {
                LogicContext logic = b.Contexts.logic;
                foreach (ActorCreateInfo a in logic.battle.ActorCreateInfoList.Where(a => a.Comp == Comp.Defender))
                    a.ActorPropertie.FinalDmgReduction = _reduction;
                logic.GetGroup(LogicMatcher.Wound).OnEntityAdded += (g, e, i, c) =>
                {
                    if (hit < 0 && logic.GetEntityWithActorInstanceInstanceId(e.wound.InjuredInstanceId)?.actorInstance.Comp == Comp.Defender)
                        hit = e.wound.DamageValue;
                };
            });
            return hit;
        }

        // The record a battle writes is what the game's replay plays back. The tutorial battle's record,
        // as the game server hands a battle report back (the US2FS_BattleRecord body that MailMgr.ShowBattleDetail
        // reads), is played through BattleControllerMono.CreateBattleRecord (ReplayBattleStage's entry): the
        // record's seed and starting actors, no recorder. The replay ends as the battle did: same winner, on the
        // same frame, the same actors left in the fight with the same hp.
        [Fact]
        public void ReplayOfTheRecordEndsAsTheBattleDid()
        {
            LogicContext logic = null;
            Dictionary<uint, TrueSync.FP> foughtEnd = null;
            BattleRecord record = _tutorialBattle(b => logic = b.Contexts.logic, () => foughtEnd = _actorsInFight(logic));
            MailMgr.instance.ShowBattleDetail(record.GetSerializableStruct().makePackage());
            BattleRecord received = MailMgr.instance.MailBattleRecord;

            Dictionary<uint, TrueSync.FP> replayEnd = null;
            bool victory = false;
            int frames = 0;
            bool isReplay = false;
            BattleRecord played = _skippedBattle(mono => mono.CreateBattleRecord(received), b => { logic = b.Contexts.logic; isReplay = b.Contexts.meta.isReplay; }, () =>
            {
                replayEnd = _actorsInFight(logic);
                victory = logic.battleState.Victory;
                frames = (int)logic.time.FrameCount;
            });

            Assert.True(isReplay);
            Assert.Same(received, played);
            Assert.Single(foughtEnd);                      // one general left standing
            Assert.Equal(record.Head.Victory, victory);
            Assert.Equal(record.Head.TotalFrameCount, frames);
            Assert.Equal(foughtEnd, replayEnd);
        }
    }
}

/*
 * Bridges battle logic to the battle window. It registers itself on the battle entity for HP, SP,
 * battleground, battle-state, skill-switch, city-wall and attacker-skill events and forwards each
 * change to the UI, while Execute pushes the remaining time once per whole second. Entering Doing
 * sets speed, frame rate and stage-specific tutorial messages, then opens the window, whose open
 * callback fills names, skills, halos and hero items and fixes which side is the local player.
 * Entering Over picks a closing flow per stage type, and end screens appear through small
 * per-frame tasks queued on the mono task manager.
 */
using System;
using System.Collections.Generic;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using TrueSync;
using UnityEngine;
using GarvaFen;
using static SLGBattle.Services;

namespace SLGBattle.View
{
    public class BattleReactiveUiViewSystem : IExecuteSystem, IInitializeSystem, ITearDownSystem,IActorHpListener,IActorSpListener,IBattleGroundStateListener,IBattleStateListener, IAttackerGSSwitchListener, ICityWallRemovedListener, ISkillReleaseSwitchListener
    {
        private LogicContext                _m_logic;                                 //逻辑数据
        private Contexts                    _m_Contexts;                              //核心数据
        /// <summary>
        /// Reused buffer of halo ids the current defending lineup qualifies for; cleared and
        /// refilled by InitEnemyHalo on each battleground change.
        /// </summary>
        private List<int>                   _m_EnemyHalo = new List<int>();           //敌人拥有的光环
        /// <summary>
        /// Reused buffer of halo ids for the attacking heroes, filled once in OpenCallBack.
        /// </summary>
        private List<int>                   _m_MyHalo    = new List<int>();           //我们应该拥有的光环   
        /// <summary>
        /// Holds the most recently queued end-of-battle task; each new closing flow overwrites it.
        /// </summary>
        private DelayVictoryTask            _m_delayVictoryTask;                      //胜利的延时任务
        private DelayInTheWar               _m_DelayInTheWar;                         //起始战
        private LostConnectionTime          _m_LostConnectionTask;                    //掉线提醒任务
		/// <summary>
		/// Star count computed on a won normal level and read later by LevelWinCallBack when the
		/// result window opens.
		/// </summary>
		private int 			             _m_CurStar;			   		             //当前星数
		/// <summary>
		/// Last whole second sent to the UI, so Execute only pushes a new value when the integer
		/// changes.
		/// </summary>
		private int 			             _m_OldTime;			     	             //战斗时间

        /// <summary>
        /// Set to false just before the level commit is sent and to true by BattleOverCallBack;
        /// LostConnectionTime polls it to stop waiting.
        /// </summary>
        public bool _isServerRevert = false;            //服务器是否已经返回
        /// <summary>
        /// True unless the local player is the defender; decided in OpenCallBack and used by the HP
        /// and SP handlers to pick which side's hero bars to update.
        /// </summary>
        private bool _m_isAttackerIsMy = true;
        /// <summary>
        /// Army size of each hero the first time it loses troops, kept as the fixed baseline for
        /// later loss fractions so repeated hits scale from the original count rather than from
        /// what remains.
        /// </summary>
        private Dictionary<LogicEntity, int> _m_ArmyInitCount = new Dictionary<LogicEntity, int>(); //英雄初始护卫数

        public BattleReactiveUiViewSystem(Contexts _contexts)
        {
            _m_logic = _contexts.logic;
            _m_Contexts = _contexts;
        }

        /// <summary>
        /// Must run before any events fire, since every handler below relies on these listener
        /// registrations on the battle entity.
        /// </summary>
        public void Initialize()
        {
            _m_logic.battleEntity.AddBattleStateListener(this);

            _m_logic.battleEntity.AddActorHpListener(this);

            _m_logic.battleEntity.AddActorSpListener(this);

            _m_logic.battleEntity.AddBattleGroundStateListener(this);

            _m_logic.battleEntity.AddAttackerGSSwitchListener(this);
            _m_logic.battleEntity.AddCityWallRemovedListener(this);
            _m_logic.battleEntity.AddSkillReleaseSwitchListener(this);

            // Starts each battle with empty attacker and defender attribute lists; the attacker
            // list is appended to on a won normal level and both are sent with the level commit.
            _m_Contexts.view.ReplaceCheckEnumAttrView(new List<CheckAttrValue>(6), 
                new List<CheckAttrValue>(6));
        }

        /// <summary>
        /// Each removal is guarded by its has-check, so only listener components that exist on the
        /// battle entity are removed.
        /// </summary>
        public void TearDown()
        {
            if (_m_logic.battleEntity.hasBattleStateListener)
            {
                _m_logic.battleEntity.RemoveBattleStateListener(this);
            }

            if (_m_logic.battleEntity.hasActorHpListener)
            {
                _m_logic.battleEntity.RemoveActorHpListener();
            }

            if (_m_logic.battleEntity.hasActorSpListener)
            {
                _m_logic.battleEntity.RemoveActorSpListener();
            }

            if (_m_logic.battleEntity.hasBattleGroundStateListener)
            {
                _m_logic.battleEntity.RemoveBattleGroundStateListener();
            }

            if (_m_logic.battleEntity.hasAttackerGSSwitchListener)
            {
                _m_logic.battleEntity.RemoveAttackerGSSwitchListener();
            }

            if (_m_logic.battleEntity.hasCityWallRemovedListener)
            {
                _m_logic.battleEntity.RemoveCityWallRemovedListener();
            }

            if (_m_logic.battleEntity.hasSkillReleaseSwitchListener)
            {
                _m_logic.battleEntity.RemoveSkillReleaseSwitchListener();
            }
        }
        
        //战场时间刷新
        public void Execute()
        {
            // Time is only shown while the battle is running, so nothing updates before Doing or
            // after Over.
            if (_m_logic.battleState.BattleState != BattleState.Doing)
            {
                return;
            }
            
            // Remaining time is truncated to whole seconds: with a maximum of 90 and an elapsed
            // time of 12.7 the difference 77.3 becomes 77, and the UI is touched again only when
            // it drops to 76.
            int time = (int) (_m_logic.time.BattleMaxDuration - _m_logic.time.Time);
            
            if (_m_OldTime != time)
            {
                _m_OldTime = time;
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.UpdateBattleTime(time);
            } 
        }

        /// <summary>
        /// Passed to the battle window's ShowWnd from BattleStartInitialize; sets the first
        /// battleground, city visibility, the local side, player names, skills and halos, then the
        /// hero items of the local side.
        /// </summary>
        private void OpenCallBack()
        {
            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattlegroundShow(1, _m_logic.battle.MaxBattleNum);
            var cityEntities = _m_logic.GetEntitiesWithActorType(EnumActorType.BUILDING);
            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetHasCityShow(cityEntities.Count != 0);
	        // The local player counts as the attacker when there is no defence info or the
	        // defender's player id differs from the local one; otherwise the defender's skills and
	        // heroes are shown as the player's own.
	        _m_isAttackerIsMy = (_m_logic.battle.DefenceInfo == null || _m_logic.battle.DefenceInfo.PlayerID != Singleton<CharacterMgr>.instance.PlayerId);
            HashSet<LogicEntity> heroEntities = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) Comp.Attacker, 0, (int) EnumActorType.HERO));
            // Names, skills and halos need both sides' info, so without either one this block is
            // skipped and only the hero items are set.
            if (_m_logic.battle.AttackInfo != null && _m_logic.battle.DefenceInfo != null)
            {
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetPlayerName(
                    _m_logic.battle.AttackInfo.PlayerName,  _m_logic.battle.DefenceInfo.PlayerName);
                if (_m_isAttackerIsMy)
                {
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.InitPlayerSkill(_m_logic.playerSkillMessage.Attacker.SkillInfo1, _m_logic.playerSkillMessage.Attacker.SkillInfo2);
                }
                else
                {
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.InitPlayerSkill(_m_logic.playerSkillMessage.Defender.SkillInfo1, _m_logic.playerSkillMessage.Defender.SkillInfo2);
                }
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetPlayerHalo(
                     _m_logic.battle.AttackInfo.PlayerItemID,  _m_logic.battle.DefenceInfo.PlayerItemID);  
                GetTeamHaloList(ref _m_MyHalo, heroEntities);
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.MyEnemyHalo(_m_MyHalo);
                // Enemy halos start from battleground 1; OnBattleGroundState recomputes them for
                // each later battleground.
                InitEnemyHalo(1);
            }

            if (!_m_isAttackerIsMy)
            {
                HashSet<LogicEntity> enemyEntities = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) Comp.Defender, 1, (int) EnumActorType.HERO));
                InitHeroItem(enemyEntities);
            }
            else
            {
                InitHeroItem(heroEntities);
            }

            // Queues the countdown that sends the enter-adventure tutorial message after a short
            // delay.
            ALMonoTaskMgr.instance.addMonoTask(new DelayInTheWar());
        }

        /// <summary>
        /// 初始化　战斗英雄
        /// </summary>
        /// <param name="_actorEntities">英雄集合</param>
        private void InitHeroItem(HashSet<LogicEntity> _actorEntities) {
            foreach (var _entity in _actorEntities)
            {
                Actor actor = ActorTable.ActorsByKey(_entity.actorInstance.ActorRef.Id);
                FP initSp = _entity.hasActorSp ? _entity.actorSp.Sp : 0;
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.InitHeroItem(_entity.actorInstance.InstanceId, _entity.actorInstance.TeamIndex, (uint) initSp, actor);
            }
        }

        /// <summary>
        /// Sums current HP over all heroes selected by the actor mark for the given side and
        /// battleground; an empty set gives 0.
        /// </summary>
        private FP GetCompHp(Comp _comp, int _battlegroundID)
        {
            HashSet<LogicEntity> attacerHps = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) _comp, _battlegroundID, (int) EnumActorType.HERO));  
            FP sumHp = 0;
            foreach (var hpEntity in attacerHps)
            {
                if (hpEntity != null)
                {
                    sumHp += hpEntity.actorHp.Hp;
                }
            }
            return sumHp;
        }
        
        /// <summary>
        /// Trims a hero's subordinate army as its HP ratio falls. A ratio of exactly 0 kills and
        /// clears every subordinate. Otherwise the HP condition table is scanned for the band the
        /// ratio falls in, and that row's LossArmy fraction decides how many subordinates stay.
        /// </summary>
        private void ArmyOnActorHp(LogicEntity _entity, FP _hpRate)
        {
            LogicEntity hero = _m_logic.GetEntityWithActorInstanceInstanceId(_entity.actorInstance.InstanceId);
            // Heroes without a subordinate component have no army to trim.
            if (hero == null || !hero.hasSubordinate)
            {
                return;
            }

            if (_hpRate == 0)
            {
                for (int i = 0; i < hero.subordinate.ArmySidList.Count; i++)
                {
                    var e = _m_logic.GetEntityWithActorInstanceInstanceId(hero.subordinate.ArmySidList[i]);
                    if (e != null)
                    {
                        e.isActorDead = true;
                    }   
                }
                hero.subordinate.ArmySidList.Clear();
                return;
            }
            
            float loseLegion = 0;
            // Looks for adjacent rows where the ratio is at or below row i's condition and above
            // row i+1's; for example with conditions 0.8 and 0.5, a ratio of 0.6 picks row i's
            // LossArmy. A ratio outside every band leaves the value at 0.
            for (int i = 0; i < GeneralTable.Instance.HeroHpConditionLength - 1; i++)
            {
                if (_hpRate <= GeneralTable.Instance.HeroHpCondition(i).Value.Condition &&
                    _hpRate > GeneralTable.Instance.HeroHpCondition(i + 1).Value.Condition)
                {
                    loseLegion = GeneralTable.Instance.HeroHpCondition(i).Value.LossArmy;
                    break;
                }
            }

            // No matching band means no change to the army.
            if (loseLegion == 0)
            {
                return;
            }

            int initCount;
            // The baseline is taken only on the first trim, so later calls compare against the
            // original size.
            if (!_m_ArmyInitCount.TryGetValue(hero, out initCount))
            {
                initCount = hero.subordinate.ArmySidList.Count;
                _m_ArmyInitCount[hero] = initCount;
            }
            // With a baseline of 10 and a fraction of 0.6 this gives 6, so the loop below kills
            // and removes the entries at indexes 7, 8 and 9 and leaves 7 entries.
            int armyCount = (int) (initCount * loseLegion);
            // Walks backward so RemoveAt does not shift the indexes still to be visited.
            for (int i = hero.subordinate.ArmySidList.Count - 1; i > 0; i--)
            {
                if (i > armyCount)
                {
                    var e = _m_logic.GetEntityWithActorInstanceInstanceId(hero.subordinate.ArmySidList[i]);
                    if (e != null)
                    {
                        e.isActorDead = true;
                    }
                    hero.subordinate.ArmySidList.RemoveAt(i);      
                }
            }
        }

        /// <summary>
        /// Called on every HP change. Hero changes refresh the side's total HP, the local side's
        /// hero bar and the army trim; building changes refresh the city wall bar. Exceptions are
        /// logged here so a UI failure stays inside this handler.
        /// </summary>
        public void OnActorHp(LogicEntity _entity, FP _hp)
        {
            try
            {
                Comp comp = _entity.actorInstance.Comp;

                EnumActorType actorType = _entity.actorType.Value;
                switch (actorType)
                {
                    case EnumActorType.HERO:
                        FP hp = GetCompHp(_entity.actorInstance.Comp, _entity.actorInstance.BattlegroundID);
                        SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.RefreshCompHP(comp, (float) hp);
                        // HP ratio is current over configured max HP, with 0 used when max HP is 0
                        // to avoid dividing by zero.
                        FP hpProportion = _entity.actorInstance.Properties.Hp == 0 ? 0 : _entity.actorHp.Hp / _entity.actorInstance.Properties.Hp;
                        if (comp == Comp.Attacker && _m_isAttackerIsMy || comp == Comp.Defender && !_m_isAttackerIsMy)
                        {
                            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetHeroHp(_entity.actorInstance.TeamIndex, (float) hpProportion);
                        }
                        // Attacker heroes only lose army troops once the prepare state is Battle;
                        // defender heroes are trimmed in any prepare state.
                        if (_m_logic.prepareState.Prepare != PrepareState.Battle && comp == Comp.Attacker)
                        {
                            return;
                        }
                        ArmyOnActorHp(_entity, (float) hpProportion);
                        break;
                    case EnumActorType.BUILDING:
                        FP realHp = _entity.actorInstance.Properties.Hp == 0 ? 0 : _entity.actorHp.Hp / _entity.actorInstance.Properties.Hp;
                        SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.RefreshCityWallHp((float) realHp);
                        break;
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
           
        }

        /// <summary>
        /// Updates the local side's hero SP bar as a fraction of the configured maximum, for
        /// example 50 over a maximum of 100 gives 0.5; ignored unless the battle is in Doing.
        /// </summary>
        public void OnActorSp(LogicEntity _entity, FP Sp)
        {
            try
            {
                if (_m_logic.battleState.BattleState != BattleState.Doing)
                {
                    return;
                }

                if (_entity.actorInstance.Comp == Comp.Attacker && _m_isAttackerIsMy || _entity.actorInstance.Comp == Comp.Defender && !_m_isAttackerIsMy)
                {
                    FP realSp = (float) _entity.actorSp.Sp / GeneralTable.Instance.HeroAngerMaxValue;
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetHeroSp(_entity.actorInstance.TeamIndex, (float) realSp);
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }

        /// <summary>
        /// Runs when the battle moves to another battleground, refreshing the battleground
        /// indicator, the enemy's total HP for that battleground and the enemy halos.
        /// </summary>
        public void OnBattleGroundState(LogicEntity entity, int CurBattleGround)
        {

            try
            {
                //当前赛道状态
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattlegroundShow(CurBattleGround, _m_logic.battle.MaxBattleNum); 
                //刷新敌方总血量
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.RefreshEnemyHpMax((float) GetCompHp(Comp.Defender, CurBattleGround));
                //刷新光环
                InitEnemyHalo(CurBattleGround);
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
           
        }
        
        /// <summary>
        /// Recomputes which halos the defending heroes of the given battleground qualify for and
        /// pushes them to the window.
        /// </summary>
        private void InitEnemyHalo(int _curBattleGround)
        {
            HashSet<LogicEntity> enemyEntities = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) Comp.Defender, _curBattleGround, (int) EnumActorType.HERO));   
            GetTeamHaloList(ref _m_EnemyHalo, enemyEntities);
            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetEnemyHalo(_m_EnemyHalo);
        }

        /// <summary>
        /// 获取光环列表
        /// </summary>
        /// <param name="_hasHaloList">光环列表</param>
        /// <param name="_actorEntities">阵容entity</param>
        private void GetTeamHaloList(ref List<int> _hasHaloList, HashSet<LogicEntity> _actorEntities)
        {
            int history = 0;
            int myth = 0;
            int fantasy = 0;
            // The list is refilled from scratch, so halos from a previous lineup do not linger.
            _hasHaloList.Clear();
            foreach (var _entity in _actorEntities)
            {
                Actor actorConfig = ActorTable.ActorsByKey(_entity.actorInstance.ActorRef.Id);
                switch (actorConfig.ActorCampType)
                {
                    case EnumActorCampType.Fantasy:
                        fantasy++;
                        break;
                    case EnumActorCampType.History:
                        history++;
                        break;
                    case EnumActorCampType.Myth:
                        myth++;
                        break;
                }
            }

            // Rows are checked in table order, so ids are added in that order.
            for (int i = 0; i < HaloDocTable.Count; i++)
            {
                HaloDoc haloDoc = HaloDocTable.HaloDocs(i);
                bool isHalo = false;
                switch ((EnumActorCampType)haloDoc.HaloCamp)
                {
                    case EnumActorCampType.Fantasy:
                        isHalo = fantasy >= haloDoc.HaloNum;
                        break;
                    case EnumActorCampType.History:
                        isHalo = history >= haloDoc.HaloNum;
                        break;
                    case EnumActorCampType.Myth:
                        isHalo = myth >= haloDoc.HaloNum;
                        break;
                }

                if (isHalo)
                {
                    _hasHaloList.Add(haloDoc.Id);
                }
            }
        }

        /// <summary>
        /// 重玩
        /// </summary>
        private void BattleReplayCallBack()
        {
            SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.showWnd();
        }
        
        //竞技场回调
        private void ArenaCallBack()
        {
            SLGBasicUIWnd<GUIWndArenaSettlement, GUIMonoArenaSettlement>.instance.showWnd();
        }
        
        /// <summary>
        /// 回放结束回调
        /// </summary>
        private void ReplayOverCallBack()
        {
            SLGBasicUIWnd<GUIWndReplaySettlement, GUIMonoReplaySettlement>.instance.ShowWnd(_m_logic.battleState.Victory);
        }

        /// <summary>
        /// 失败回调
        /// </summary>
        private void LevelFailureCallBack()
        {
            SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.ShowWnd(false, _m_logic.battle.LevleId, 0);
        }
        
        /// <summary>
        /// 胜利回调
        /// </summary>
        private void LevelWinCallBack()
        {
            SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.ShowWnd(_m_logic.battleState.Victory, _m_logic.battle.LevleId, _m_CurStar);
        }

        /// <summary>
        /// 检验异常回调
        /// </summary>
        private void UnusualCallBack()
        {
            string tip = SLGLanguageSqlite.instance.GetLanguage("BattleVerificationAbnormal");
            CYNOTOMesMgr.instance.showOneBtnMes(tip, SLGLanguageSqlite.instance.getLanguage("#retry"),() =>
            {
                // Added before entering the stage so that the loading scene is quit from this
                // callback.
                WCGGStageMain.instance.enterOverDelegate += () =>
                {
                    _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
                };
                SlgUIMgr.instance.discardAllObj();
                _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
                WCGGStageMain.instance.enterStage();
            });
        }

        /// <summary>
        /// Closing flow for the seignior stage: a win shows the replay settlement window, a loss
        /// the result window with level and stars set to 0.
        /// </summary>
        private void SeigniorCallBack()
        {
            if (_m_logic.battleState.Victory)
            {
                SLGBasicUIWnd<GUIWndReplaySettlement, GUIMonoReplaySettlement>.instance.ShowWnd(true);
            }
            else
            {
                SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.ShowWnd(false, 0, 0);
            }
        }

        //战斗结束 - 掉线回调
        private void BattleOverCallBack(int _code)
        {
            _isServerRevert = true;
            
            if (_code == 0)
            {
                _m_delayVictoryTask = new DelayVictoryTask(LevelWinCallBack);
            }
            else
            {
                _m_delayVictoryTask = new DelayVictoryTask(UnusualCallBack);
            }
            
            ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, GetVictoryDelayTime());
        }

        /// <summary>
        /// 战斗开始时的初始化
        /// </summary>
        void BattleStartInitialize()
        {
            SLGBasicUIWnd<GUIWndArenaSettlement, GUIMonoArenaSettlement>.instance.hideWnd();
            SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.hideWnd();            
            SLGBasicUIWnd<GUIWndReplaySettlement, GUIMonoReplaySettlement>.instance.hideWnd();
                    
            bool isPlayFlowBgm = true;
                    
            // Speeds above 1 use the higher frame rate.
            int _frame = (Singleton<SettingMgr>.instance.battleSpeed > 1) ? 45 : 30;
            Application.targetFrameRate = _frame;

            // Logic time scale and Unity's time scale are both set from the setting, and only when
            // the logic value differs, so they stay in step.
            if (_m_Contexts.meta.service.I.timeService.timeScale != (FP) Singleton<SettingMgr>.instance.battleSpeed)
            {
                _m_Contexts.meta.service.I.timeService.timeScale = Singleton<SettingMgr>.instance.battleSpeed;
                Time.timeScale = Singleton<SettingMgr>.instance.battleSpeed;
            }

            // Each message registered here is unregistered in the matching stage case of
            // OnBattleState on Over; a new registration needs a matching removal there.
            switch (_ATWCGBasicGameStage.curWCGGameStageType)
            {
                case SLGStageType.BATTLE:
                    SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_FILL_ENERGY, TutorialFillEnergy);
                    if (!_m_Contexts.meta.isReplay)
                    {
                        LevelProgressInfo progress = Singleton<LevelMgr>.instance.GetLevelProgress(_m_logic.battle.LevleId);
                        // In a live normal level the flow music plays only when the level already
                        // has progress with a positive evaluation; a first attempt gives false.
                        isPlayFlowBgm = (progress != null) && (progress.evaluate > 0);
                        if (_m_logic.autoFight.IsAutoFight != Singleton<SettingMgr>.instance.isAutoFight)
                        {
                            // Applies the player's auto-fight setting to the logic only when it
                            // differs, so an unchanged setting causes no replace.
                            _m_logic.ReplaceAutoFight(Singleton<SettingMgr>.instance.isAutoFight); //战斗内进行自动战斗设置
                        } 
                    }
                    break;
                case SLGStageType.SEIGNIOR:
                    isPlayFlowBgm = _m_Contexts.meta.isReplay;
                    break;
                case SLGStageType.GUIDE:
                    SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_FILL_ENERGY, TutorialFillEnergy);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_PLAY_ASTROLOGY, GuideEnemyReleasePlayerSkill);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_CLEAR_DEBUFF, GuideClearDebuff);
                    break;
            }

            // Starting HP comes from attacker battleground 0 and defender battleground 1.
            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.ShowWnd((float) GetCompHp(Comp.Attacker, 0),
                (float) GetCompHp(Comp.Defender, 1), _m_Contexts.meta.isReplay, _m_logic.autoFight.IsAutoFight, _m_logic.battle.LevleId, _m_Contexts.meta.service.I.timeService.timeScale, isPlayFlowBgm, OpenCallBack);
        }

        /// <summary>
        /// 获得场景渲染　间隔　返回菜单
        /// </summary>
        /// <returns></returns>
        private float GetVictoryDelayTime()
        {
            if (_m_logic.hasVictoryPos && !_m_Contexts.meta.isSkip)
            {
                return 4.0f;
            }
            return 1.5f;
        }

        /// <summary>
        /// Reacts to battle state changes. The switch reads the logic's current battle state, so
        /// Doing runs start-up and Over runs the closing flow for the current stage type; other
        /// states do nothing.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState battleState, bool victory)
        {
            try
            {
                switch (_m_logic.battleState.BattleState)
                {
                    case BattleState.Doing:
                        {
                            BattleStartInitialize();
                            break;
                        }
                    case BattleState.Over:
                        // Unity's time scale and the input service's time scale are both reset to
                        // 1 so the closing screens run at normal speed.
                        Time.timeScale = 1;
                        SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(1);
                        switch (_ATWCGBasicGameStage.curWCGGameStageType)
                        {
                            case SLGStageType.BATTLE:
                                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_FILL_ENERGY, TutorialFillEnergy);
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.hideWnd();
                                 if (!_m_Contexts.meta.isReplay)
                                {
                                    // Only a won live normal level commits to the server; a loss
                                    // just queues the failure screen, and a replay queues the
                                    // replay result screen.
                                    if (_m_logic.battleState.Victory)
                                    {
                                        //获取本场战斗的信息
                                        BattleTeamInfo _battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_logic.battle.TeamId);
                                        // Team hero count comes from the saved team, not from the
                                        // entities, so heroes missing from the battle also count
                                        // as dead.
                                        int _heroCount = _battleTeamInfo.GetBattleTeamHeroCount();
                                        HashSet<LogicEntity> actorEntities = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) Comp.Attacker, 0,
                                            (int) EnumActorType.HERO));

                                        int battleLeftHeroCount = 0;
                                        int deadCount = 0;

                                        List<int> heroCheck = Singleton<BattleTeamMgr>.instance.GetNeedCheckEnumAttr();
                                        
                                        foreach (LogicEntity active in actorEntities)
                                        {
                                            if (!active.isActorDead)
                                            {
                                                battleLeftHeroCount++;
                                            }

                                            // Attribute snapshots are only built when the team
                                            // manager returns a list of attributes to check; each
                                            // living or dead attacker hero gets one record with
                                            // its actor id.
                                            if (heroCheck != null)
                                            {
                                                CheckAttrValue checkAttr = new CheckAttrValue();
                                                checkAttr.actorId = active.actorInstance.ActorRef.Id;
                                                for (int i = 0; i < heroCheck.Count; i++)
                                                {
                                                    AttributeValue attr = new AttributeValue();
                                                    attr.attributeType = heroCheck[i];

                                                    float attributeValue = (float) active.actorInstance.Properties.GetPropertiesVale((EnumAttribute)heroCheck[i]);
                                                    bool IsPercent = active.actorInstance.Properties.IsPropertiesPercent((EnumAttribute) heroCheck[i]);
                                                    
                                                    // Percent attributes are scaled by 10000 before
                                                    // being stored; flat values are stored unchanged.
                                                    attributeValue = IsPercent ? attributeValue * 10000 : attributeValue;
                                                    
                                                    attr.value = attributeValue;
                                                    
                                                    checkAttr.attrs.Add(attr);
                                                }
                                                 
                                                _m_Contexts.view.checkEnumAttrView.AttackerHero.Add(checkAttr);
                                            }
                                        }
                                       
                                        // Stars follow the dead count: 0 or 1 dead gives 3, 2 or 3
                                        // dead gives 2, more gives 1; for example a team of 5 with
                                        // 3 still alive has 2 dead and gets 2 stars.
                                        deadCount = _heroCount - battleLeftHeroCount;
                                        
                                        if (deadCount <= 1)
                                        {
                                            _m_CurStar = 3;
                                        }
                                        
                                        else if (deadCount > 1 && deadCount <= 3)
                                        {
                                            _m_CurStar = 2;
                                        }
                                        else
                                        {
                                            _m_CurStar = 1;
                                        }
                                        
                                        // The connection watchdog is started and the reply flag
                                        // cleared before the commit is sent, so a reply that sets
                                        // the flag to true is not overwritten afterwards.
                                        _m_LostConnectionTask = new LostConnectionTime(this);
                                        
                                        _isServerRevert = false;
                                        
                                        ALMonoTaskMgr.instance.addNextFrameTask(_m_LostConnectionTask);
                                        
                                        Singleton<LevelMgr>.instance.Send_GCWriter_016_006_LevelCommit(0, _m_CurStar, _m_logic.battle.LevleId, _m_logic.battle.TeamId, _m_Contexts.view.checkEnumAttrView.AttackerHero, _m_Contexts.view.checkEnumAttrView.DefenderHero,BattleOverCallBack);
                                        
                                        // Resets the team manager's list of attributes to check
                                        // once the commit is sent.
                                        Singleton<BattleTeamMgr>.instance.ResetNeedCheckEnumAttr();
                                    }
                                    else
                                    {
                                        _m_delayVictoryTask = new DelayVictoryTask(LevelFailureCallBack);
                                        ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, 1.5f);
                                    }
                                }
                                else
                                {                                    
                                    _m_delayVictoryTask = new DelayVictoryTask(BattleReplayCallBack);
                                    ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, GetVictoryDelayTime());
                                }
                                break;
                            case SLGStageType.BATTLEREPLAY:
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.hideWnd();
                                _m_delayVictoryTask = new DelayVictoryTask(ReplayOverCallBack);
                                ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, GetVictoryDelayTime());
                                break;
                            case SLGStageType.SEIGNIOR:
                                // A won seignior battle also requests an area update from the
                                // server before the closing screen.
                                if (_m_logic.battleState.Victory)
                                {
                                    Singleton<LevelMgr>.instance.Send_GCWriter_013_011_UpdateArea();
                                }
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.hideWnd();
                                _m_delayVictoryTask = new DelayVictoryTask(SeigniorCallBack);
                                ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, GetVictoryDelayTime());
                                break;
                            case SLGStageType.ARENA:
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.hideWnd();
                                _m_delayVictoryTask = new DelayVictoryTask(ArenaCallBack);
                                ALMonoTaskMgr.instance.addLaterMonoTask(_m_delayVictoryTask, GetVictoryDelayTime());
                                break;
                            case SLGStageType.GUIDE:
                                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_PLAY_ASTROLOGY, GuideEnemyReleasePlayerSkill);
                                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_FILL_ENERGY, TutorialFillEnergy);
                                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_CLEAR_DEBUFF, GuideClearDebuff);
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.hideWnd();
                                // Guide battles show no result window; they end by sending the
                                // end-adventure message and asking the tutorial manager to trigger
                                // the next tutorial.
                                SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_END_ADVENTURE);
                                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
           
        }

        /// <summary>
        /// 引导关卡,敌方放技能
        /// </summary>
        /// <param name="_obj"></param>
        private void GuideEnemyReleasePlayerSkill(object _obj)
        {
            _m_Contexts.logic.playerSkillMessage.Defender.SkillInfo1.IsRelease = true;
            _m_Contexts.meta.service.I.SkillUtils.ReleaseGlobalSkill(_m_Contexts, Comp.Defender, _m_Contexts.logic.playerSkillMessage.Defender.SkillInfo1);
        }
        
        /// <summary>
        /// 引导关清减益
        /// </summary>
        /// <param name="_obj"></param>
        private void GuideClearDebuff(object _obj)
        {
            SlgMsgInt msg = (SlgMsgInt) _obj;
            HashSet<LogicEntity> entitieListWithActorMark = _m_logic.GetEntitiesWithActorMark(
                _m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int) Comp.Attacker, 0, (int) EnumActorType.HERO));

            foreach (LogicEntity logicEntity in entitieListWithActorMark)
            {
                if (logicEntity.actorInstance.ActorRef.Id == msg.value)
                {
                    _m_Contexts.meta.service.I.SkillUtils.PurifyBuff(logicEntity, _m_Contexts.logic, GeneralTable.Instance.PurifyEachRoundLevel, -1);
                    break;
                }
            }
        }

        /// <summary>
        /// Tutorial handler that sets the SP of the first attacker hero whose actor id matches the
        /// message value to 100, which raises an SP event through the entity.
        /// </summary>
        private void TutorialFillEnergy(object _obj)
        {
            SlgMsgInt msg = (SlgMsgInt) _obj;
            HashSet<LogicEntity> entitieListWithActorMark = _m_logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils
                .GetActorTypeMark((int) Comp.Attacker, 0, (int) EnumActorType.HERO));
            foreach (LogicEntity logicEntity in entitieListWithActorMark)
            {
                if (logicEntity.actorInstance.ActorRef.Id == msg.value)
                {
                    logicEntity.ReplaceActorSp(100);
                    break;
                }
            }
        }

        /// <summary>
        /// Shows or hides the skill buttons to match whether skills can be cast.
        /// </summary>
        public void OnSkillReleaseSwitch(LogicEntity entity, bool IsCanCastSkill)
        {
            if (IsCanCastSkill)
            {
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.RestoreSkillBtn();
            }
            else
            {
                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.HideSkillBtn();
            }
        }

        public void OnCityWallRemoved(LogicEntity entity)
        {
            SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetHasCityShow(false);
        }

        /// <summary>
        /// Starts a per-frame countdown when the attacker's global skill is opened; closing it
        /// starts nothing.
        /// </summary>
        public void OnAttackerGSSwitch(LogicEntity entity, bool IsAttackerGSOpen, FP AttackerOpenTime)
        {
            if (IsAttackerGSOpen)
            {
                SkillCountdownTask task = new SkillCountdownTask(_m_logic);
                ALMonoTaskMgr.instance.addNextFrameTask(task);
            }
        }

        /// <summary>
        /// 战斗倒计时任务
        /// </summary>
        private class SkillCountdownTask : _IALBaseMonoTask
        {
            private LogicContext        _m_Logic;
            private bool                _m_IsSkill1Over;
            private bool                _m_IsSkill2Over;
            public SkillCountdownTask(LogicContext _logic)
            {
                _m_Logic = _logic;
                _m_IsSkill1Over = false;
                _m_IsSkill2Over = false;
            }

            public void deal()
            {
                if ((_m_Logic == null) || !_m_Logic.hasBattleState || _m_Logic.battleState.BattleState == BattleState.Over)
                {
                    return;
                }
                
                // Elapsed logic time since opening, for example logic time 20 with an open time of
                // 12 gives 8.
                FP killTimeInterval = _m_Logic.time.Time - _m_Logic.attackerGSSwitch.AttackerOpenTime;
                if (!_m_IsSkill1Over)
                {
                    _m_IsSkill1Over = SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetSkill1Countdown((float) killTimeInterval);
                }

                if (!_m_IsSkill2Over)
                {
                    _m_IsSkill2Over = SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetSkill2Countdown((float) killTimeInterval);
                }

                // A countdown already done is not called again, and the task keeps running while
                // either one is still in progress.
                if (!_m_IsSkill2Over || !_m_IsSkill1Over)
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// 起始战
        /// </summary>
        private class DelayInTheWar : _IALBaseMonoTask
        {
            private float _m_Time; 
            public DelayInTheWar()
            {
                _m_Time = 1.2f;
            }

            public void deal()
            {
                _m_Time -= Time.deltaTime;
                if (_m_Time <= 0)
                {
                    SlgMsgSend.SendMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE);
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        //掉线提醒任务
        private class LostConnectionTime : _IALBaseMonoTask
        {
            private float                       _m_Time;
            private BattleReactiveUiViewSystem  _m_View;
            public LostConnectionTime(BattleReactiveUiViewSystem _view)
            {
                _m_View = _view;
                _m_Time = 5;
            }

            public void deal()
            {
                if (_m_View._isServerRevert)
                {
                    return;
                }
                _m_Time -= Time.deltaTime;
                if (_m_Time <= 0)
                {
                    if (!_m_View._isServerRevert)
                    {
                        string tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
                        
                        SLGGame.CYNOTOMesMgr.instance.
                            showOneBtnMes(tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                            {
                                WCGLSClientListener.instance.RetryLogin();
                            });
                        
                    }
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// 胜利延时任务
        /// </summary>
        private class DelayVictoryTask : _IALBaseMonoTask
        {
            private Action _m_CallBack;

            public DelayVictoryTask(Action _callBack)
            {
                _m_CallBack = _callBack;
            }

            public void deal()
            {
                if (_m_CallBack != null)
                {
                    _m_CallBack();
                    _m_CallBack = null;
                }
            }
        }
    }
}

/*
 * Ticks periodic effects held on DotManage entities while the battle is in progress. For every dot
 * entry whose owning actor is alive, Execute fires each of the entry's parameters once per elapsed
 * interval. A parameter heals through a new Heal entity, damages through a wound component unless
 * the target is immune, or raises or lowers Sp along with an AngerSkillChg event. Expired entries
 * are then handed to RemoveDot. When the battle reaches Over, the listener registered in
 * Initialize clears every entry list.
 */
using Entitas;
using SLGGame.RefData;
using TrueSync;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    [LuaCallCSharp]
    public class DotSystem : IExecuteSystem, IInitializeSystem, ITearDownSystem , ICleanupSystem, IBattleStateListener
    {
        private readonly MetaContext _m_Meta;
        private readonly LogicContext _m_Logic;
        private readonly Contexts _m_contexts;
        /// <summary>
        /// Entities with DotManage; each holds the dot entries for the actor named by
        /// HeroInstanceId.
        /// </summary>
        private readonly IGroup<LogicEntity> _m_dotEntityGroup;
        
        public DotSystem(Contexts _contexts)
        {
            _m_contexts = _contexts;
            _m_Meta = _contexts.meta;
            _m_Logic = _contexts.logic;
            _m_dotEntityGroup = _m_Logic.GetGroup(LogicMatcher.DotManage);
        }

        public void Initialize()
        {
            _m_contexts.logic.battleEntity.AddBattleStateListener(this);
        }
        
        public void TearDown()
        {
            if (_m_contexts.logic.battleEntity.hasBattleState)
            {
                _m_contexts.logic.battleEntity.RemoveBattleStateListener();
            }
        }
        
        public void Cleanup()
        {
        }
        
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            if(BattleState == SLGBattle.BattleState.Over)
            {
                // Clearing the lists stops every dot from firing or being removed later; the
                // DotManage entities themselves stay.
                foreach (var VARIABLE in _m_dotEntityGroup)
                {
                    VARIABLE.dotManage.DotInfoList.Clear();
                }
            }
        }
        
        //战斗中
        public void Execute()
        {
            if (_m_contexts.logic.battleState.BattleState != BattleState.Doing)
            {
                return;
            }
            if (_m_dotEntityGroup.count <= 0)
            {
                return;
            }

            var _curTime = _m_Logic.time.Time;
            foreach (var _dotEntity in _m_dotEntityGroup)
            {
                var _dotManage = _dotEntity.dotManage;
                if (_dotManage.DotInfoList.Count == 0)
                {
                    continue;
                }

                // Walks entries from the last one down, so an entry removed at index i does not
                // shift the entries still to visit.
                for (var i = _dotManage.DotInfoList.Count - 1; i >= 0; i--)
                {
                    // The owner lookup is the same for every entry. When the owner is missing or
                    // dead, the entry is neither fired nor removed this tick.
                    var _actorEntity =
                        ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_Logic, _dotManage.HeroInstanceId);
                    if (_actorEntity == null || _actorEntity.isActorDead)
                    {
                        continue;
                    }
                    // A count equal to MaxIntervalCount still fires. Entries with an interval of
                    // 0.001 or less never fire here, though the removal block below still applies
                    // to them.
                    if (_dotManage.DotInfoList[i].TriggerCount <= _dotManage.DotInfoList[i].BuffData.MaxIntervalCount)
                    {
                        if (_dotManage.DotInfoList[i].IntervalTime > 0.001f)
                        {
                            var _during = _curTime - _dotManage.DotInfoList[i].LastTriggerTime;
                            // At most one trigger per entry per tick.
                            if (_during > _dotManage.DotInfoList[i].IntervalTime)
                            {
                                for (var j = 0; j < _dotManage.DotInfoList[i].ParameterList.Count; j++)
                                {
                                    var _dotData = _dotManage.DotInfoList[i];
                                    var _parameterData = _dotData.ParameterList[j];
                                    switch (_parameterData.EffectType)
                                    {
                                        case EWCGEffectType.HEAL:
                                            if (_actorEntity.hasActorHp)
                                            {
                                                // A negative heal amount is raised to 0 before the
                                                // Heal entity is created.
                                                var _value = TSMath.Max(0,_dotData.ParameterList[j].ParameterVale);
                                                _m_contexts.logic.CreateEntity().AddHeal(_value, 
                                                    _dotData.SkillID, _dotData.ReleaserID,
                                                    _dotManage.HeroInstanceId,EWCGSpecialHurtTipType.HEAL,
                                                    _dotData.IsCastSkill);
                                            }
                                            break;
                                        case EWCGEffectType.DMG:
                                            if (!_m_contexts.meta.service.I.SkillUtils.ImmunityDamage(_actorEntity,_dotData.EffectData, _parameterData.DmgType))
                                            {
                                                // The parameter value is cast to int, which drops
                                                // the fraction of a positive value, e.g. 12.7
                                                // becomes 12.
                                                _m_contexts.meta.service.I.BattleUtils.CreateWoundComponent(_m_contexts.logic,
                                                    _dotData.SkillID, _dotData.EffectData,
                                                    (int) _dotData.ParameterList[j].ParameterVale,
                                                    _dotData.ReleaserID, _dotManage.HeroInstanceId,
                                                    _dotData.ReleaserRefID,
                                                    EWCGSpecialHurtTipType.Skill,
                                                    _dotData.ParameterList[j].DmgType);
                                            }
                                            break;
                                        case EWCGEffectType.ADD_SP:
                                        {
                                            // The change event is created whenever Sp is below
                                            // 100, even when IsHeroCanAddSp then refuses the
                                            // change. The new value is capped at HeroAngerMaxValue
                                            // and written only if it differs, which avoids a
                                            // Replace that changes nothing.
                                            if (_actorEntity.actorSp.Sp < 100)
                                            {
                                                var skillChangeEvent = _m_contexts.logic.CreateEntity();
                                                skillChangeEvent.AddAngerSkillChg(_actorEntity.actorInstance.InstanceId, _dotData.ParameterList[j].ParameterVale);

                                                if (_m_contexts.meta.service.I.SkillUtils.IsHeroCanAddSp(_actorEntity))
                                                {
                                                    //计算具体的值
                                                    var resultSp = TSMath.Min(GeneralTable.Instance.HeroAngerMaxValue,
                                                        _actorEntity.actorSp.Sp + _dotData.ParameterList[j].ParameterVale);
                                                    if (_actorEntity.actorSp.Sp != resultSp)
                                                    {
                                                        _actorEntity.ReplaceActorSp(resultSp);
                                                    }
                                                }
                                            }
                                        }
                                            break;
                                        case EWCGEffectType.RMV_SP:
                                        {
                                            if (_actorEntity.actorSp.Sp > 0)
                                            {
                                                var skillChangeEvent = _m_contexts.logic.CreateEntity();
                                                skillChangeEvent.AddAngerSkillChg(_actorEntity.actorInstance.InstanceId, -_dotData.ParameterList[j].ParameterVale);
                                                
                                                // Sp never goes below zero: Sp 30 with a removal of
                                                // 50 gives 0, while the event still carries −50.
                                                var resultSp = TSMath.Max(0, _actorEntity.actorSp.Sp - _dotData.ParameterList[j].ParameterVale);
                                                if (_actorEntity.actorSp.Sp != resultSp)
                                                {
                                                    _actorEntity.ReplaceActorSp(resultSp);
                                                }
                                            }
                                        }
                                            break;
                                    }
                                   
                                }

                                // Advancing by one interval instead of setting the time to now
                                // keeps triggers on a fixed grid and lets a late tick catch up.
                                // Example: interval 1, last 0 and now 2.5 fire and set last to 1;
                                // at 2.6 the gap of 1.6 fires again and sets 2; at 2.7 the gap of
                                // 0.7 waits.
                                _dotManage.DotInfoList[i].LastTriggerTime += _dotManage.DotInfoList[i].IntervalTime;
                                _dotManage.DotInfoList[i].TriggerCount++;
                            }
                        }
                    }
                    //删除
                    {
                        // && binds tighter than ||, so an entry is removed when a duration above
                        // 0.001 has elapsed or when its duration is exactly 0; durations between 0
                        // and 0.001 are never removed here. Removal follows triggering, so an
                        // interval that lands on the final tick still applies.
                        var _during = _curTime - _dotManage.DotInfoList[i].StartTime;
                        if (_dotManage.DotInfoList[i].DurationTime > 0.001f && _during > _dotManage.DotInfoList[i].DurationTime
                        || _dotManage.DotInfoList[i].DurationTime == 0)
                        {
                            _m_Meta.service.I.SkillUtils.RemoveDot(_actorEntity, _dotManage, i);
                        }
                    }
                }

            }
        }
    }
}

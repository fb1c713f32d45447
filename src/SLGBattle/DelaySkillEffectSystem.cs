/*
 * Applies skill effects after a delay and then disposes of the pending records. Execute scans a
 * list mirrored from the DelaySkillEffect group, fires each record's effects once its delay has
 * elapsed, and queues records for destruction. Cleanup then destroys the queue, and each destroyed
 * entity's removal from the group drops it from the list through the removal handler. Separating
 * queueing from destroying keeps the list unchanged while Execute walks it by index.
 */
using System.Collections.Generic;
using Entitas;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    [LuaCallCSharp]
    public class DelaySkillEffectSystem : IExecuteSystem, ICleanupSystem 
    {
        private readonly LogicContext _m_logic;
        private readonly MetaContext _m_Meta;
        private readonly Contexts _m_contexts;
        private IGroup<LogicEntity> _m_skillEntityGroup;
        private List<LogicEntity> _m_destroyedSkillEntityList;
        private List<LogicEntity> _m_SkillEffectList;
        
        public DelaySkillEffectSystem(Contexts _contexts)
        {
            _m_contexts = _contexts;
            _m_Meta = _contexts.meta;
            _m_logic = _contexts.logic;
            _m_SkillEffectList = new List<LogicEntity>();
            _m_destroyedSkillEntityList = new List<LogicEntity>();
            _m_skillEntityGroup = _m_logic.GetGroup(LogicMatcher.DelaySkillEffect);
            _m_skillEntityGroup.OnEntityAdded += GroupChanged;
            _m_skillEntityGroup.OnEntityRemoved += RemovedGroupChange;
        }
        
        void GroupChanged(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_SkillEffectList.Add(entity);
        }

        void RemovedGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_SkillEffectList.Remove(entity);
        }
        
        public void Execute()
        {
            // After battle end nothing fires and nothing is queued, so pending records stay where
            // they are.
            if (_m_contexts.logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }
            var _curTime = _m_logic.time.Time;
            for (int i = 0; i < _m_SkillEffectList.Count; i++)
            {
                var _comp = _m_SkillEffectList[i].delaySkillEffect;

                // If the caster no longer exists, the pending effect is dropped.
                var _attackerEntity =
                    ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_logic, _comp.CasterID);
                if (_attackerEntity == null)
                {
                    _m_destroyedSkillEntityList.Add(_m_SkillEffectList[i]);
                    continue;
                }
                // Pending effects from Defender-side casters are kept only while the prepare state
                // is Battle; otherwise the record is dropped without firing.
                if (_attackerEntity.actorInstance.Comp == Comp.Defender)
                {
                    if (_m_logic.prepareState.Prepare != PrepareState.Battle)
                    {
                        _m_destroyedSkillEntityList.Add(_m_SkillEffectList[i]);
                        continue;
                    }
                }
           
                var _during = _curTime - _comp.CastTime;
                // IsHited makes the effect fire at most once. The test is strict, so a record cast
                // at time 5 with delay 1 fires on the first tick after time 6, not at 6 itself.
                if (!_comp.IsHited && _during > _comp.EffectDelayTime)
                {
                    _m_Meta.service.I.SkillUtils.HandleDealEffect(_m_contexts, _comp.SkillID, _attackerEntity,
                        _comp.TargetInstanceList, _comp.EffectInfoList, _comp.EffectObj,_comp.HurtTipType, _comp.IsCastSkill);
                    _comp.IsHited = true;
                }

                // Entities are queued for destruction once their delay has passed, including those
                // with a delay of 0.001 or less after their single hit.
                if (_comp.IsHited || _comp.EffectDelayTime > 0.001f)
                {
                    if (_during > _comp.EffectDelayTime)
                    {
                        _m_destroyedSkillEntityList.Add(_m_SkillEffectList[i]);
                    }
                }
            }
        }
        

        public void Cleanup()
        {
            // Each record is queued at most once per Execute, because every queueing path either
            // ends in continue or is the last step, so no entity is destroyed twice here.
            for (int i = _m_destroyedSkillEntityList.Count - 1; i >= 0; i--)
            {
                _m_destroyedSkillEntityList[i].Destroy();
            }
            _m_destroyedSkillEntityList.Clear();
        }
    }
}

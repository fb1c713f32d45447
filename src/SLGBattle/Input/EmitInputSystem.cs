/*
 * Turns input-service events into changes in the battle's Entitas contexts. Initialize subscribes
 * four handlers and TearDown removes the same four, so each Initialize needs a matching TearDown
 * to avoid duplicate or dangling subscriptions. Skill input becomes command entities in the logic
 * context. Time-scale changes are written straight to the time service, and auto-fight toggles set
 * a logic flag.
 */
using Entitas;
using TrueSync;
using UnityEngine;

namespace SLGBattle.Input
{
    public class EmitInputSystem:IInitializeSystem,ITearDownSystem
    {
        private Contexts _m_contexts;
        private IInputService _m_inputService;
        private MetaContext _metaContext;
        
        public EmitInputSystem(Contexts _contexts)
        {
            _m_contexts = _contexts;
            _m_inputService = _m_contexts.meta.service.I.inputService;
            _metaContext = _contexts.meta;
        }

        public void Initialize()
        {
            _m_inputService.CastHeroSkillEvent += CastHeroSkill;
            _m_inputService.CastPlaySkillEvent += CastPlaySkill;
            _m_inputService.TimeScaleChangeEvent += ChangeTimeScale;
            _m_inputService.AutoFightChgEvent += OnAutoFightChg;
        }

        public void TearDown()
        {
            _m_inputService.CastHeroSkillEvent -= CastHeroSkill;
            _m_inputService.CastPlaySkillEvent -= CastPlaySkill;
            _m_inputService.TimeScaleChangeEvent -= ChangeTimeScale;
            _m_inputService.AutoFightChgEvent -= OnAutoFightChg;
        }

        void CastHeroSkill(uint _actorInstanceId)
        {
            var _entity = _m_contexts.logic.GetEntityWithActorInstanceInstanceId(_actorInstanceId);
            // Queues a command with the actor's active skill ID, read from its properties when the
            // input arrives.
            _m_contexts.logic.CreateEntity().AddCastSkillCommand(_actorInstanceId,_entity.actorInstance.Properties.ActiveSkillID);
        }
        
        void CastPlaySkill(Comp _comp, PlayerSkillInfo _skillInfo)
        {
            // A player skill is accepted only when the state is not already PlayerSkillStart. The
            // state is set before the command entity is created, so repeated events are ignored
            // until the state changes.
            if (_m_contexts.logic.playerSkillState.PlayerSkillStatus != PlayerSkillState.PlayerSkillStart)
            {
                var _skillId = BattleUtils.GetPlayerSkillID(_skillInfo.SkillType, _skillInfo.SkillLvl);
                _m_contexts.logic.ReplacePlayerSkillState(PlayerSkillState.PlayerSkillStart, _skillId);
                _m_contexts.logic.CreateEntity().AddPlayerSkillCommand(_comp, _skillInfo);
            }
        }

        void ChangeTimeScale(float _timeScale)
        {
            // Converts the float to TrueSync's fixed-point FP type, which the time service uses.
            _metaContext.service.I.timeService.timeScale = (FP) _timeScale ;
        }
        
        void OnAutoFightChg(bool _isAutoFight)
        {
            // During replay, live input cannot change the auto-fight flag.
            if(_m_contexts.meta.isReplay) return;
            _m_contexts.logic.ReplaceAutoFight(_isAutoFight);
        }

        void GamePause()
        {
            
        }
    }
}

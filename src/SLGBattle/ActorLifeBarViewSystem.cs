/*
 * Keeps the life-bar views in step with the battle. The view service is asked to reposition each
 * actor-instance entity's bar every frame. Stamina and health changes on the battle entity are
 * forwarded to the view service, and any exception is logged rather than thrown. When the battle
 * state becomes Doing, a bar is created for every actor that has health. Initialize must run
 * before any of these events can arrive, and TearDown detaches the same three listeners.
 */
using System;
using Entitas;
using SLGBattle;
using SLGGame.RefData;
using UnityEngine;
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// 血条
    /// </summary>
    public class ActorLifeBarViewSystem : IExecuteSystem, IActorSpListener, IActorHpListener, IInitializeSystem, ITearDownSystem, IBattleStateListener
    {
        LogicContext _m_logicContext;
        MetaContext _metaContext;
        /// <summary>
        /// This group holds every entity with an actor instance. It is used both for per-frame
        /// positioning and for creating bars when the battle starts.
        /// </summary>
        IGroup<LogicEntity> _m_actorEntities;

        public ActorLifeBarViewSystem(Contexts _contexts)
        {
            _m_logicContext = _contexts.logic;
            _metaContext = _contexts.meta;
            _m_actorEntities = _m_logicContext.GetGroup(LogicMatcher.ActorInstance);
        }

        public void Execute()
        {
            //更新血条和Buff显示位置
            foreach (var entity in _m_actorEntities)
            {
                // Positioning runs every frame for every actor, whatever the battle state,
                // including dead ones still in the group.
                UpdateLifeBarPos(entity);
            }
        }
        /// <summary>
        /// 更新血条和Buff显示位置
        /// </summary>
        /// <param name="_actorEntity"></param>
        void UpdateLifeBarPos(LogicEntity _actorEntity)
        {
            _metaContext.service.I.gameViewService.UpdateLifeBarPos(_actorEntity);
        }

        // 英雄体力变化
        public void OnActorSp(LogicEntity _entity, FP _Sp)
        {
            // The exception is logged and swallowed so that a view failure cannot break the
            // logic-side health or stamina change that raised the event.
            try
            {
                _metaContext.service.I.gameViewService.UpdateActorSp(_entity, _Sp);
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }
        // 英雄血量变化
        public void OnActorHp(LogicEntity _entity, FP _Hp)
        {
            try
            {
                _metaContext.service.I.gameViewService.UpdateActorHp(_entity, _Hp);
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }

        #region New Actor LifeBar View
        /// <summary>
        /// The listener components go on the single battle entity, so that entity must exist before
        /// Initialize runs.
        /// </summary>
        public void Initialize()
        {
            _m_logicContext.battleEntity.AddActorSpListener(this);
            _m_logicContext.battleEntity.AddActorHpListener(this);
            _m_logicContext.battleEntity.AddBattleStateListener(this);
        }

        /// <summary>
        /// Each listener component is removed only when present, because Entitas throws when
        /// removing a component the entity lacks.
        /// </summary>
        public void TearDown()
        {
            if (_m_logicContext.battleEntity.hasActorSpListener)
                _m_logicContext.battleEntity.RemoveActorSpListener();
            if (_m_logicContext.battleEntity.hasActorHpListener)
                _m_logicContext.battleEntity.RemoveActorHpListener();
            if (_m_logicContext.battleEntity.hasBattleStateListener)
                _m_logicContext.battleEntity.RemoveBattleStateListener();
        }

        /// <summary>
        /// Doing is entered again after a pause (see BattleGamePlaySystem.OnPause), and this method
        /// then asks for bars a second time.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            if (BattleState == BattleState.Doing)
            {
                foreach (var _entity in _m_actorEntities)
                {
                    // Only actors with a health component get a bar. An actor without one is
                    // skipped and never gets a bar from this path.
                    if (_entity.hasActorHp)
                    {
                        _metaContext.service.I.gameViewService.CreateLifeBarView(_entity);
                    }
                }
            }
        }
        #endregion
    }
}

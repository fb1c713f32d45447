/*
 * Reacts to changes of the battle-state component and, once that state is Over, halts every living
 * hero or normal actor on both sides. GetTrigger collects entities whose BattleState changes,
 * Filter lets them through only when the logic context's battle state is Over, and Execute then
 * strips movement from the actors and resets them to IDLE.
 */
namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas;
    using SLGGame;
    using SLGGame.RefData;
    using XLua;

    /// <inheritdoc />
    [Hotfix]
    public class BattleOverSystem : ReactiveSystem<LogicEntity>
    {
        private readonly LogicContext _logic;

        /// <inheritdoc />
        public BattleOverSystem(Contexts contexts) : base(contexts.logic)
        {
            this._logic = contexts.logic;
        }

        /// <inheritdoc />
        protected override void Execute(List<LogicEntity> entities)
        {
            // Actors are fetched by the Attacker and Defender keys of the actor-instance index.
            // The entities passed to Execute only trigger the run and are never read.
            var attacker = this._logic.GetEntitiesWithActorInstanceComp(Comp.Attacker);
            var defender = this._logic.GetEntitiesWithActorInstanceComp(Comp.Defender);
            foreach (var entity in attacker)
            {
                // Dead actors are left exactly as they are.
                if (entity.isActorDead)
                {
                    continue;
                }

                // Only HERO and NORMAL actors are stopped; any other actor type keeps its movement
                // and state.
                if (entity.actorInstance.ActorRef.ActorType != EnumActorType.HERO
                    && entity.actorInstance.ActorRef.ActorType != EnumActorType.NORMAL)
                {
                    continue;
                }

                // Both Move and MoveTarget are removed so no movement continues after the battle
                // ends. The state is replaced only when the component exists, so an actor without
                // a state does not gain one.
                if (entity.hasMove)
                {
                    entity.RemoveMove();
                }

                if (entity.hasMoveTarget)
                {
                    entity.RemoveMoveTarget();
                }

                if (entity.hasActorState)
                {
                    entity.ReplaceActorState(ESLGActorState.IDLE);
                }
            }

            // The defending side goes through the same checks and steps as the attackers.
            foreach (var entity in defender)
            {
                if (entity.isActorDead)
                {
                    continue;
                }

                if (entity.actorInstance.ActorRef.ActorType != EnumActorType.HERO
                    && entity.actorInstance.ActorRef.ActorType != EnumActorType.NORMAL)
                {
                    continue;
                }

                if (entity.hasMove)
                {
                    entity.RemoveMove();
                }

                if (entity.hasMoveTarget)
                {
                    entity.RemoveMoveTarget();
                }

                if (entity.hasActorState)
                {
                    entity.ReplaceActorState(ESLGActorState.IDLE);
                }
            }
        }

        /// <inheritdoc />
        protected override bool Filter(LogicEntity entity)
        {
            // The entity itself is not inspected. The check reads the context-wide battle state,
            // so any collected change passes only while that state is Over.
            return this._logic.battleState.BattleState == BattleState.Over;
        }

        /// <inheritdoc />
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context)
        {
            // Collects each entity whose BattleState component is added or replaced.
            return context.CreateCollector(LogicMatcher.BattleState);
        }
    }
}

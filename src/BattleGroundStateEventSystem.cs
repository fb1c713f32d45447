/*
 * Publishes battleground changes by handing CurBattleground of each entity that gains
 * BattleGroundState to all actions on BattleGroundStateListener entities.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class BattleGroundStateEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BattleGroundStateEventSystem(Contexts contexts) : base(contexts.logic) {
        // Cached once; the group updates itself as listener components are added or removed.
        _listeners = contexts.logic.GetGroup(LogicMatcher.BattleGroundStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BattleGroundState.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.hasBattleGroundState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read before the listener loops so each action gets the same component's value.
            var component = e.battleGroundState;
            foreach (var listener in _listeners) {
                foreach (var action in listener.battleGroundStateListener.value) {
                    action.OnBattleGroundState(e, component.CurBattleGround);
                }
            }
        }
    }
}

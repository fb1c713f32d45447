/*
 * Sends BattleState and Victory from each entity that gains BattleState to every action held by
 * entities in the BattleStateListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class BattleStateEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BattleStateEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.BattleStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BattleState.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // An entity collected but stripped of the component before this run is skipped.
        return entity.hasBattleState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.battleState;
            foreach (var listener in _listeners) {
                foreach (var action in listener.battleStateListener.value) {
                    // Both values come from one component read, so a listener gets a matching
                    // state and victory pair.
                    action.OnBattleState(e, component.BattleState, component.Victory);
                }
            }
        }
    }
}

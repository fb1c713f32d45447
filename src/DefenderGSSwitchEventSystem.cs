/*
 * Broadcasts the defender-side switch: each entity that gains DefenderGSSwitch has its open flag
 * and open time passed to all actions held by DefenderGSSwitchListener entities.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class DefenderGSSwitchEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public DefenderGSSwitchEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.DefenderGSSwitchListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.DefenderGSSwitch.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Excludes entities whose component was removed between collection and execution.
        return entity.hasDefenderGSSwitch;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.defenderGSSwitch;
            foreach (var listener in _listeners) {
                foreach (var action in listener.defenderGSSwitchListener.value) {
                    // An empty listener group means the entity is consumed with no calls.
                    action.OnDefenderGSSwitch(e, component.IsDefenderGSOpen, component.DefenderOpenTime);
                }
            }
        }
    }
}

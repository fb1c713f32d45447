/*
 * Broadcasts the attacker-side switch: each entity that gains AttackerGSSwitch has its open flag
 * and open time passed to all listener actions in the AttackerGSSwitchListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class AttackerGSSwitchEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public AttackerGSSwitchEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.AttackerGSSwitchListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.AttackerGSSwitch.Added());
    }

    /// <summary>
    /// Checked at execution time, so a component added and then removed before this system runs
    /// produces no call.
    /// </summary>
    protected override bool Filter(LogicEntity entity) {
        return entity.hasAttackerGSSwitch;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.attackerGSSwitch;
            foreach (var listener in _listeners) {
                foreach (var action in listener.attackerGSSwitchListener.value) {
                    // With no listener entities the group is empty and the entity is consumed
                    // without any call.
                    action.OnAttackerGSSwitch(e, component.IsAttackerGSOpen, component.AttackerOpenTime);
                }
            }
        }
    }
}

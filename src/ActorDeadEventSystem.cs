/*
 * Tells every registered actor-dead listener whenever a logic entity gets the dead flag. The
 * constructor caches the group of listener entities, and the collector gathers newly flagged
 * entities between runs. Filter rechecks the flag, and Execute passes each entity to every action
 * of every listener.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class ActorDeadEventSystem : ReactiveSystem<LogicEntity> {

    /// <summary>
    /// A live Entitas group, so listener entities created after construction are also notified on
    /// later runs.
    /// </summary>
    readonly IGroup<LogicEntity> _listeners;

    public ActorDeadEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ActorDeadListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.ActorDead.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.isActorDead;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            foreach (var listener in _listeners) {
                foreach (var action in listener.actorDeadListener.value) {
                    // The flag carries no data, so listeners get only the entity and must read
                    // anything else from it.
                    action.OnActorDead(e);
                }
            }
        }
    }
}

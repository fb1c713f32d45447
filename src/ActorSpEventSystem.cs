/*
 * Passes the Sp value of each logic entity that gained ActorSp to the actions of every entity in
 * the ActorSpListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class ActorSpEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public ActorSpEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ActorSpListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.ActorSp.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Filter runs at execution time, so an entity whose ActorSp was removed after it was
        // collected is skipped.
        return entity.hasActorSp;
    }

    protected override void Execute(List<LogicEntity> entities) {
        // Entitas calls this only when at least one collected entity passed Filter.
        foreach (var e in entities) {
            var component = e.actorSp;
            foreach (var listener in _listeners) {
                foreach (var action in listener.actorSpListener.value) {
                    action.OnActorSp(e, component.Sp);
                }
            }
        }
    }
}

/*
 * Passes the hero instance id and layer of each entity that gains ActorHierarchy to every action
 * held by entities in the listener group. Listeners sit on any logic entity carrying
 * ActorHierarchyListener, so they are not tied to the entity that changed.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class ActorHierarchyEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public ActorHierarchyEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ActorHierarchyListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.ActorHierarchy.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.hasActorHierarchy;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so every listener of that entity gets values from the same
            // component object.
            var component = e.actorHierarchy;
            foreach (var listener in _listeners) {
                foreach (var action in listener.actorHierarchyListener.value) {
                    action.OnActorHierarchy(e, component.HeroInstanceId, component.Layer);
                }
            }
        }
    }
}

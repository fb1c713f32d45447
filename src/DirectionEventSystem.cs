/*
 * Sends the x, y and z of each entity that gains Direction to every action on entities in the
 * DirectionListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class DirectionEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public DirectionEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.DirectionListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.Direction.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Drops collected entities that no longer have a Direction when this system runs.
        return entity.hasDirection;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // The three axes are read from one component, so listeners get a consistent vector.
            var component = e.direction;
            foreach (var listener in _listeners) {
                foreach (var action in listener.directionListener.value) {
                    // Each action gets the entity too, to look up its other state.
                    action.OnDirection(e, component.x, component.y, component.z);
                }
            }
        }
    }
}

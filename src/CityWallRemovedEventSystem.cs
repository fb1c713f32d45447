/*
 * Reacts to removal rather than addition: entities that lose CityWall are collected and each
 * CityWallRemovedListener action is told about them.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class CityWallRemovedEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public CityWallRemovedEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.CityWallRemovedListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        // Removed() makes the collector fire when the component leaves the entity.
        return context.CreateCollector(LogicMatcher.CityWall.Removed());
    }

    protected override bool Filter(LogicEntity entity) {
        // Inverted check: an entity that got CityWall back before this run is skipped.
        return !entity.hasCityWall;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            foreach (var listener in _listeners) {
                foreach (var action in listener.cityWallRemovedListener.value) {
                    // The removed component's data is gone, so only the entity is passed.
                    action.OnCityWallRemoved(e);
                }
            }
        }
    }
}

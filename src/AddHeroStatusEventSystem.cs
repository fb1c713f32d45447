/*
 * Sends the hero instance id and buff info from each newly added AddHeroStatus component to the
 * actions of all AddHeroStatus listener entities.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class AddHeroStatusEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public AddHeroStatusEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.AddHeroStatusListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.AddHeroStatus.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.hasAddHeroStatus;
    }

    protected override void Execute(List<LogicEntity> entities) {
        // The changed entities form the outer loop, so the full listener sequence is repeated once
        // for each entity, in collection order.
        foreach (var e in entities) {
            var component = e.addHeroStatus;
            foreach (var listener in _listeners) {
                foreach (var action in listener.addHeroStatusListener.value) {
                    // The entity is passed as well, so listeners can read its other components.
                    action.OnAddHeroStatus(e, component.HeroInstanceId, component.BuffInfo);
                }
            }
        }
    }
}

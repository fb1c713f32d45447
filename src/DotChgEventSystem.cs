/*
 * Sends the hero instance id, effect id and show flag from each entity that gains DotChg to every
 * action in the DotChgListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class DotChgEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public DotChgEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.DotChgListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.DotChg.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Runs at execution time to drop entities that lost DotChg after being collected.
        return entity.hasDotChg;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.dotChg;
            foreach (var listener in _listeners) {
                foreach (var action in listener.dotChgListener.value) {
                    // IsSfxShow is passed as stored, so a listener decides from the flag whether
                    // to show or hide the effect.
                    action.OnDotChg(e, component.HeroInstanceId, component.SfxID, component.IsSfxShow);
                }
            }
        }
    }
}

/*
 * Reports buffs that have ended: when BuffDisappearNotice is added to an entity, its hero instance
 * id and buff id are handed to all actions on entities in the BuffDisappearNoticeListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class BuffDisappearNoticeEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BuffDisappearNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.BuffDisappearNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BuffDisappearNotice.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Skips entities whose notice component was removed before this system ran.
        return entity.hasBuffDisappearNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, then reused for every listener.
            var component = e.buffDisappearNotice;
            foreach (var listener in _listeners) {
                foreach (var action in listener.buffDisappearNoticeListener.value) {
                    action.OnBuffDisappearNotice(e, component.HeroInstanceId, component.BuffID);
                }
            }
        }
    }
}

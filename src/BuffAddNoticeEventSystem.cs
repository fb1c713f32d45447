/*
 * Announces added buffs: for each entity that gains BuffAddNotice, its caster id, injured id,
 * skill id, buff id, effect info, start time, duration and cast-skill flag are passed to every
 * BuffAddNoticeListener action.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class BuffAddNoticeEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BuffAddNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.BuffAddNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BuffAddNotice.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Runs at execution time, dropping entities that lost the notice after being collected.
        return entity.hasBuffAddNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.buffAddNotice;
            foreach (var listener in _listeners) {
                foreach (var action in listener.buffAddNoticeListener.value) {
                    // Arguments follow the component's field order; a listener signature change
                    // must match this call exactly.
                    action.OnBuffAddNotice(e, component.CastInstanceId, component.InjuredInstanceId, component.SkillID, component.BuffID, component.EffectInfo, component.StartTime, component.DurationTime, component.IsCastSkill);
                }
            }
        }
    }
}

/*
 * Reports dodges: each entity that gains DodgeNotice has its attacker id and dodgers id passed to
 * all actions on entities holding DodgeNoticeListener.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class DodgeNoticeEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public DodgeNoticeEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.DodgeNoticeListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.DodgeNotice.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Skips entities whose notice was removed between collection and execution.
        return entity.hasDodgeNotice;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once before the loops and reused for each listener.
            var component = e.dodgeNotice;
            foreach (var listener in _listeners) {
                foreach (var action in listener.dodgeNoticeListener.value) {
                    // Listeners are called in group order, then each listener's action order.
                    action.OnDodgeNotice(e, component.AttackerId, component.DodgersId);
                }
            }
        }
    }
}

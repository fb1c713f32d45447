/*
 * Forwards an entity's Hp to every hp listener after ActorHp is added to it. Collected entities
 * that have lost the component before Execute runs are dropped by Filter.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class ActorHpEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public ActorHpEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.ActorHpListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.ActorHp.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        return entity.hasActorHp;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.actorHp;
            foreach (var listener in _listeners) {
                foreach (var action in listener.actorHpListener.value) {
                    // The calls nest entity, listener entity, then action: two listener entities
                    // holding three actions each give six calls for one entity.
                    action.OnActorHp(e, component.Hp);
                }
            }
        }
    }
}

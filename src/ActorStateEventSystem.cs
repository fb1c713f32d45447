/*
 * Notifies only the listeners attached to the same entity whose ActorState was added, unlike the
 * systems that use a shared listener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class ActorStateEventSystem : ReactiveSystem<LogicEntity> {

    public ActorStateEventSystem(Contexts contexts) : base(contexts.logic) {
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.ActorState.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Both checks are needed: an entity collected for its state that has no listener component
        // of its own is skipped.
        return entity.hasActorState && entity.hasActorStateListener;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Taken before the copy so every listener sees the state that triggered this run.
            var component = e.actorState;
            // a copy: a listener may take itself off (an actor's view that leaves at its death)
            foreach (var action in new List<IActorStateListener>(e.actorStateListener.value)) {
                action.OnActorState(e, component.ActorState);
            }
        }
    }
}

/*
 * Relays battle process changes: when BattleProces is added to an entity, its BattleProceType goes
 * to every action on every entity in the BattleProcesListener group.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class BattleProcesEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BattleProcesEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.BattleProcesListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BattleProces.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Removes entities that no longer carry the component when Execute runs.
        return entity.hasBattleProces;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.battleProces;
            foreach (var listener in _listeners) {
                foreach (var action in listener.battleProcesListener.value) {
                    // Actions run in listener-group order, then in each listener's own list order.
                    action.OnBattleProces(e, component.BattleProceType);
                }
            }
        }
    }
}

/*
 * Relays enemy skill state: when EnemySkillState is added to an entity, its PlayerSkillStatus and
 * SkillID go to every action held by EnemySkillStateListener entities.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class EnemySkillStateEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public EnemySkillStateEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.EnemySkillStateListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.EnemySkillState.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Filters out entities that no longer carry the component when Execute runs.
        return entity.hasEnemySkillState;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once so every listener of one entity sees the same status and skill id.
            var component = e.enemySkillState;
            foreach (var listener in _listeners) {
                foreach (var action in listener.enemySkillStateListener.value) {
                    // No listener entities means no calls, and the entity is still consumed.
                    action.OnEnemySkillState(e, component.PlayerSkillStatus, component.SkillID);
                }
            }
        }
    }
}

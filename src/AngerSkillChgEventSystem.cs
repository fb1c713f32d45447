/*
 * Reports anger-skill changes: for each entity that gains AngerSkillChg, its hero instance id and
 * AngerVale go to every action of every entity holding AngerSkillChgListener.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class AngerSkillChgEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public AngerSkillChgEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.AngerSkillChgListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.AngerSkillChg.Added());
    }

    /// <summary>
    /// Drops entities whose component was removed between collection and this run.
    /// </summary>
    protected override bool Filter(LogicEntity entity) {
        return entity.hasAngerSkillChg;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once so all listeners of one entity share the same values.
            var component = e.angerSkillChg;
            foreach (var listener in _listeners) {
                foreach (var action in listener.angerSkillChgListener.value) {
                    action.OnAngerSkillChg(e, component.HeroInstanceId, component.AngerVale);
                }
            }
        }
    }
}

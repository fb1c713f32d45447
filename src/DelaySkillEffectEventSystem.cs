/*
 * Passes a delayed skill effect to every DelaySkillEffectListener action when the component is
 * added to an entity: skill id, caster id, cast time, effect delay time, target list, effect info
 * list, effect object, hit flag, cast-skill flag and hurt tip type.
 */
using System.Collections.Generic;
using Entitas;
using SLGBattle;

public sealed class DelaySkillEffectEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public DelaySkillEffectEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.DelaySkillEffectListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.DelaySkillEffect.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Checked at execution time, so an entity whose component was removed after collection is
        // not reported.
        return entity.hasDelaySkillEffect;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            // Read once so every listener receives the same lists and values for this entity.
            var component = e.delaySkillEffect;
            foreach (var listener in _listeners) {
                foreach (var action in listener.delaySkillEffectListener.value) {
                    // Ten values in the component's field order; listener signatures must match.
                    action.OnDelaySkillEffect(e, component.SkillID, component.CasterID, component.CastTime, component.EffectDelayTime, component.TargetInstanceList, component.EffectInfoList, component.EffectObj, component.IsHited, component.IsCastSkill, component.HurtTipType);
                }
            }
        }
    }
}

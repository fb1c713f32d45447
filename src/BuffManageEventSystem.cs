using System.Collections.Generic;
using Entitas;
using SLGBattle;

/// <summary>
/// Hands the hero instance id and BuffDic of each entity that gains BuffManage to every action in
/// the BuffManageListener group, so listeners can rebuild the buff set a hero holds.
/// </summary>
public sealed class BuffManageEventSystem : ReactiveSystem<LogicEntity> {

    readonly IGroup<LogicEntity> _listeners;

    public BuffManageEventSystem(Contexts contexts) : base(contexts.logic) {
        _listeners = contexts.logic.GetGroup(LogicMatcher.BuffManageListener);
    }

    protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context) {
        return context.CreateCollector(LogicMatcher.BuffManage.Added());
    }

    protected override bool Filter(LogicEntity entity) {
        // Filters out entities that no longer carry BuffManage at execution time.
        return entity.hasBuffManage;
    }

    protected override void Execute(List<LogicEntity> entities) {
        foreach (var e in entities) {
            var component = e.buffManage;
            foreach (var listener in _listeners) {
                foreach (var action in listener.buffManageListener.value) {
                    // BuffDic is passed exactly as stored on the component.
                    action.OnBuffManage(e, component.HeroInstanceId, component.BuffDic);
                }
            }
        }
    }
}

/*
 * Removes an actor's life bar through the game view service once its logic entity holds both
 * ActorInstance and ActorDead. The collector records each entity as it enters that combined group,
 * so Execute sees a death only when both components are present, whichever was added first.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace SLGBattle.View
{
    /// <summary>
    /// 角色死掉删除血条
    /// </summary>
    public class ActorLifeBarDeadViewSystem : ReactiveSystem<LogicEntity>
    {
        LogicContext _logicContext;
        ViewContext _viewContext;
        MetaContext _meta;
        public ActorLifeBarDeadViewSystem(Contexts _contexts):base(_contexts.logic)
        {
            _logicContext = _contexts.logic;
            _viewContext = _contexts.view;
            _meta = _contexts.meta;
        }
        protected override void Execute(List<LogicEntity> _entities)
        {
            for (int i = _entities.Count - 1; i >= 0; i--)
            {
                var entity = _entities[i];
                if (null == entity)
                    continue;
                // The whole entity goes to the view service, which does the actual teardown of the
                // bar.
                _meta.service.I.gameViewService.DestroyLifeBar(entity);
            }
        }
        protected override bool Filter(LogicEntity _entity)
        {
            return true;
        }
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            return _context.CreateCollector(LogicMatcher.AllOf(LogicMatcher.ActorInstance, LogicMatcher.ActorDead));
        }
    }
}

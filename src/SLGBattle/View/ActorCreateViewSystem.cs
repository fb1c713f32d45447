/*
 * Reacts to logic entities that gain an ActorInstance component by asking the game view service to
 * build a view for each instance id. The collector gathers matching entities between runs, and
 * Execute drains that batch in one loop.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace SLGBattle.View
{
    /// <summary>
    /// 创建角色显示
    /// </summary>
    public class ActorCreateViewSystem : ReactiveSystem<LogicEntity>
    {
        private readonly MetaContext _metaContext;
        public ActorCreateViewSystem(Contexts _contexts): base(_contexts.logic)
        {
            _metaContext = _contexts.meta;
        }
        protected override void Execute(List<LogicEntity> _entities)
        {
            
            for (int i = 0; i < _entities.Count; i++)
            {
                var entity = _entities[i];
                var instance = entity.actorInstance;
                // The view is requested by instance id alone; the entity itself is not passed on.
                _metaContext.service.I.gameViewService.CreateActorView(instance.InstanceId);
            }
        }
        protected override bool Filter(LogicEntity _entity)
        {
            return true;
        }
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            return _context.CreateCollector(LogicMatcher.ActorInstance.Added());
        }
    }
}

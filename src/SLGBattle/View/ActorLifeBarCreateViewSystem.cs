/*
 * Asks the game view service to create a life bar for each logic entity that gains an
 * ActorInstance, but only if it already carries ActorHp when the batch runs. It shares the
 * ActorInstance trigger with the actor view creation system.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace SLGBattle.View
{
    public class ActorLifeBarCreateViewSystem : ReactiveSystem<LogicEntity>
    {
        private ViewContext _viewContext;
        private MetaContext _metaContext;


        public ActorLifeBarCreateViewSystem(Contexts contexts) : base(contexts.logic)
        {
            _viewContext = contexts.view;
            _metaContext = contexts.meta;
        }
        protected override void Execute(List<LogicEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = entities[i];
                // An actor that gets ActorHp only later gets no bar, because the collector watches
                // ActorInstance alone.
                if (entity.hasActorHp)
                {
                    // 创建任意角色的血条
                    _metaContext.service.I.gameViewService.CreateLifeBarView(entity);
                }
            }
        }
        protected override bool Filter(LogicEntity entity)
        {
            return true;
        }
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context)
        {
            return context.CreateCollector(LogicMatcher.ActorInstance.Added());
        }
    }
}

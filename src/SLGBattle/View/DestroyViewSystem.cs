/*
 * Removes the view of a bullet once its logic entity gets the DestroyComplete component. The
 * collector gathers entities on which that component was added, and Filter lets every one through.
 * Execute then hands each bullet instance id to the game view service; collected entities without
 * a bullet instance are left alone here.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using SLGBattle.View;
using Feed.ActorState;
using Feed;

//删除视图系统
namespace SLGBattle.View
{
    public class DestroyViewSystem : ReactiveSystem<LogicEntity>
    {
        private readonly ViewContext _viewContext;
        private readonly MetaContext _metaContext;

        public DestroyViewSystem(Contexts _contexts) : base(_contexts.logic)
        {
            _viewContext = _contexts.view;
            _metaContext = _contexts.meta;
        }

        protected override void Execute(List<LogicEntity> _entities)
        {
            for (int i = 0; i < _entities.Count; i++)
            {
                LogicEntity entity = _entities[i];

                if (entity.hasBulletInstance)
                {
                    var bulleInstID = entity.bulletInstance.InstanceId;
                    DestroyBulletView(bulleInstID);
                }
            }
        }

        protected override bool Filter(LogicEntity _entity)
        {
            return true;
        }

        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            // Entitas collectors default to the Added event, so an entity is queued each time it
            // gains DestroyComplete.
            return _context.CreateCollector(LogicMatcher.DestroyComplete);
        }

        private void DestroyBulletView(int _bulletInstanceId)
        {
            _metaContext.service.I.gameViewService.DestroyBulletView(_bulletInstanceId);
        }

    }
}

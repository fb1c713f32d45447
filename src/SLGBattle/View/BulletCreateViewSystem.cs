/*
 * Builds a view for each bullet that appears on a logic entity. The collector gathers entities as
 * they gain BulletInstance, Filter drops any that lost it since, and Execute passes each one's
 * component to the game view service reached through the meta context.
 */
using Entitas;
using System.Collections.Generic;

namespace SLGBattle.View
{
    public class BulletCreateViewSystem : ReactiveSystem<LogicEntity>
    {

        readonly ViewContext _viewContext;

        readonly LogicContext _m_logic;

        readonly MetaContext _m_MetaContext;

        public BulletCreateViewSystem(Contexts _contexts) : base(_contexts.logic)
        {
            _viewContext = _contexts.view;
            _m_logic = _contexts.logic;
            _m_MetaContext = _contexts.meta;
        }

        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            // Entities are gathered when they enter the BulletInstance group, and the collector is
            // cleared after each Execute pass.
            return _context.CreateCollector(LogicMatcher.BulletInstance.Added());
        }

        protected override bool Filter(LogicEntity _entity)
        {
            // This check matters because the component may have been removed between collection
            // and Execute, and such entities must not reach the view service.
            return _entity.hasBulletInstance;
        }

        protected override void Execute(List<LogicEntity> _entities)
        {
            for (int i = 0; i < _entities.Count; i++)
            {
                var entity = _entities[i];
                var bullet_instance = entity.bulletInstance;

                // Only the component data is handed over, not the entity itself.
                _m_MetaContext.service.I.gameViewService.CreateBulletView(bullet_instance);
            }
        }
    }
}

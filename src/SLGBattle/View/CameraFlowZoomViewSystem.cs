/*
 * Collects logic entities as they come to match PrepareState and passes every one of them to
 * Execute, since Filter rejects none.
 */
using Entitas;
using System.Collections.Generic;

namespace SLGBattle.View
{
    public class CameraFlowZoomViewSystem : ReactiveSystem<LogicEntity>
    {
        readonly LogicContext _m_logic;

        public CameraFlowZoomViewSystem(Contexts _contexts) : base(_contexts.logic)
        {
            _m_logic = _contexts.logic;
        }

        protected override void Execute(List<LogicEntity> _entities)
        {
        }

        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            // Without an explicit group event the collector defaults to Added, so it fires when
            // entities enter the PrepareState group.
            return _context.CreateCollector(LogicMatcher.PrepareState);
        }

        protected override bool Filter(LogicEntity _entity)
        {
            // Entities that no longer match PrepareState by Execute time still pass.
            return true;
        }
        
    }
}

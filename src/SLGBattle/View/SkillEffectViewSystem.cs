/*
 * A reactive system on the logic context, marked Obsolete, whose collector gathers entities that
 * gain the SkillEffect component; Filter passes every collected entity on to Execute.
 */
using Entitas;
using SLGGame;
using System.Collections.Generic;

namespace SLGBattle.View
{
    [System.Obsolete("已经用事件机制代替")]
    public class SkillEffectViewSystem : ReactiveSystem<LogicEntity>
    {
        private readonly LogicContext _m_logic;
        private readonly ViewContext _m_view;
        private List<long> _m_lEffectList = new List<long>();

        public SkillEffectViewSystem(Contexts _contexts) : base(_contexts.logic)
        {
            _m_logic = _contexts.logic;
            _m_view = _contexts.view;
        }

        protected override void Execute(List<LogicEntity> _entities)
        {
        }

        /// <summary>
        /// Entitas reactive systems clear their collector after each run, so gathered entities are
        /// not kept between frames.
        /// </summary>
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> _context)
        {
            return _context.CreateCollector(LogicMatcher.SkillEffect);
        }

        protected override bool Filter(LogicEntity _entity)
        {
            return true;
        }
    }
}

/*
 * Reacts to replacements of the battle state component, collecting those entities. Only entities
 * seen while the context's battle state reads Doing are passed to Execute.
 */
using Entitas;
using System.Collections.Generic;
using TrueSync;

using RVO;
using Vector2 = RVO.Vector2;

using SLGBattle;
using SLGGame.RefData;

namespace SLGBattle
{
    /// <summary>
    /// 战斗开始系统
    /// </summary>
    public class BattleBeginSystem : ReactiveSystem<LogicEntity>
    {
        private readonly LogicContext _logic;

        public BattleBeginSystem(Contexts contexts) : base(contexts.logic)
        {
            _logic = contexts.logic;
        }

        protected override void Execute(List<LogicEntity> entities)
        {
            
        }

        protected override bool Filter(LogicEntity entity)
        {
            // The test reads the context's battle state, not anything on the collected entity. So
            // all entities collected in one pass either pass together or fail together.
            return _logic.battleState.BattleState == BattleState.Doing;
        }

        protected override Entitas.ICollector<LogicEntity> GetTrigger(Entitas.IContext<LogicEntity> context)
        {
            return context.CreateCollector(LogicMatcher.BattleState);
        }
    }
}

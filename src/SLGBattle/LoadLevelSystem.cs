/*
 * Marks the level step of loading as finished. Whenever a LoadLevel component is added, it sets
 * the logic loading progress to 0.5, which BattleInitSystem and LoadActorsSystem read as the
 * signal to gather and count actors.
 */
using System.Collections.Generic;
using Entitas;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// 加载地形系统
    /// </summary>
    public class LoadLevelSystem : ReactiveSystem<LogicEntity>, ICleanupSystem
    {
        LogicContext _logic;

        public LoadLevelSystem(Contexts _contexts) : base(_contexts.logic)
        {
            _logic = _contexts.logic;
        }

        public void Cleanup()
        {
        }

        protected override void Execute(List<LogicEntity> entities)
        {
          // Assigns the field in place instead of calling ReplaceLoading, so IsDone keeps its
          // earlier value and Entitas raises no replace event.
          _logic.loadingEntity.loading.Progress = 0.5f; //地图加载为50%
        }

        protected override bool Filter(LogicEntity entity)
        {
            return true;
        }

        protected override Entitas.ICollector<LogicEntity> GetTrigger(Entitas.IContext<LogicEntity> context)
        {
            return context.CreateCollector(LogicMatcher.LoadLevel);
        }
    }
}

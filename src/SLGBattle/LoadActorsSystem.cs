/*
 * Reports actor-creation progress on the logic loading component. On each Execute, once the level
 * step has finished, it compares the number of ActorInstance entities with the SeverlCombatNumber
 * recorded by BattleInitSystem. It maps that ratio onto the upper half of the bar, from 0.5 to
 * 1.0, and marks loading done at 1.0.
 */
using Entitas;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// 加载角色系统
    /// </summary>
    public class LoadActorsSystem : IExecuteSystem
    {
        LogicContext _logic;
        IGroup<LogicEntity> _actorInstanceGroup;
        public LoadActorsSystem(Contexts _contexts)
        {
            _logic = _contexts.logic;
            _actorInstanceGroup = _logic.GetGroup(LogicMatcher.ActorInstance);
        }

        public bool LoadLevelViewComplete()
        {
            // 0.5 is the value LoadLevelSystem writes when the map is loaded, so a value from 0.5
            // up to, but not reaching, 1.0 means the map step has finished and actors are loading.
            float p = _logic.loading.Progress;
            return (FloatUtil.Equal(p, 0.5f) || p > 0.5f) && !FloatUtil.Equal(p, 1.0f);
        }

        public void UpdateLoadActorProgress()
        {
            if (!LoadLevelViewComplete())
            {
                return;
            }
            if (!_logic.hasRecordRealNumber)
            {
                return;
            }

            int cur_createCount = _actorInstanceGroup.count;

            int total_createCount = _logic.recordRealNumber.SeverlCombatNumber;

            float progress = 0.5f;

            // An empty record goes straight to 1.0, which also avoids dividing by zero.
            if (total_createCount == 0)
            {
                progress = 1.0f;
            }
            else if(total_createCount == cur_createCount)
            {
                progress = 1.0f;
            }
            else
            {
                // Actors fill the upper half linearly; for example, 2 of 8 created gives 0.5 +
                // 0.25 * 0.5 = 0.625.
                progress = 0.5f + (float)cur_createCount / total_createCount * 0.5f;
            }
            bool isDone = FloatUtil.Equal(progress, 1.0f);
            _logic.ReplaceLoading(progress, isDone);
        }

        public void Execute()
        {
            UpdateLoadActorProgress();
        }
    }
}

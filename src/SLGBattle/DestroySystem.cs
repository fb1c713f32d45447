/*
 * Turns timed destruction requests into actual entity destruction in two phases. Execute counts
 * down each NeedDestroy delay by the tick's DeltaTime and, once the delay reaches zero or below,
 * replaces the component with the DestroyComplete flag. Cleanup then destroys every flagged entity
 * that is still enabled.
 */
using Entitas;
using System.Collections.Generic;
using TrueSync;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    [LuaCallCSharp]
    public class DestroySystem : IExecuteSystem, ICleanupSystem
    {
        private LogicContext _logicContext;
        IGroup<LogicEntity> _destroyEntities;
        IGroup<LogicEntity> _destroyTimeEntitis;
        List<LogicEntity> _m_TempList = new List<LogicEntity>();

        public DestroySystem(Contexts _contexts)
        {
            _logicContext = _contexts.logic;
            _destroyEntities = _logicContext.GetGroup(LogicMatcher.NeedDestroy);
            _destroyTimeEntitis = _logicContext.GetGroup(LogicMatcher.DestroyComplete);
        }

        public void Cleanup()
        {
            _m_TempList = _destroyTimeEntitis.GetEntities(_m_TempList);

            foreach (var entity in _m_TempList)
            {
                if (entity.isEnabled)
                {
                    entity.Destroy();
                }
            }
            _m_TempList.Clear();
        }

        public void Execute()
        {
            // Entities are copied into the reused list first, because removing NeedDestroy takes
            // them out of the group being walked. Example: delay 0.5 with DeltaTime 0.2 leaves
            // 0.3, then 0.1, then −0.1, so the entity completes on the third tick; a zero delay
            // completes on the first.
            _m_TempList = _destroyEntities.GetEntities(_m_TempList);

            foreach (var entity in _m_TempList)
            {
                entity.needDestroy.DelayTime = entity.needDestroy.DelayTime - _logicContext.time.DeltaTime;
                if (entity.needDestroy.DelayTime > FP.Zero)
                {
                    //还未到销毁时间，继续存活
                    continue;
                }

                entity.RemoveNeedDestroy();
                entity.isDestroyComplete = true;
            }

            _m_TempList.Clear();
        }
    }
}

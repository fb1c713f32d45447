/*
 * Advances the battle's deterministic clock in fixed steps, but only while the battle state is
 * Doing or Over. The constructor seeds the logic context's time component and stores the time
 * service's current real time as the battle start. Each Execute then refreshes elapsed real time,
 * and either zeroes DeltaTime when the service's time scale is near zero or adds one fixed step to
 * Time and derives FrameCount from it.
 */
using Entitas;
using System;
using SLGGame.RefData;
using TrueSync;

namespace SLGBattle
{
    public class TimeSystem : IExecuteSystem
    {
        #region Fields
        private Contexts _m_Context;
        private MetaContext _metaContext;
        /// <summary>
        /// Fixed step added on every running Execute, whatever the real frame duration.
        /// </summary>
        public static FP DefaultDeltaTime = FP.FromFloat(0.033f);
        #endregion Fields

        public TimeSystem(Contexts _contexts, bool simulation = false)
        {
            _m_Context = _contexts;
            _metaContext = _contexts.meta;
            _m_Context.logic.SetTime(Environment.TickCount, 1, 0, 0, simulation, 0, (FP)GeneralTable.Instance.DungeonBattleTime);
            _m_Context.logic.time.BattleStartTime = _metaContext.service.I.timeService.realTimeSinceStartup;

        }
        public void Execute()
        {
            if (_m_Context.logic.battleState.BattleState == BattleState.Doing || _m_Context.logic.battleState.BattleState == BattleState.Over)
            {
                UpdateTime();
            }
        }
        private void UpdateTime()
        {

            TimeComponent time = _m_Context.logic.time;
            time.RealTime = _metaContext.service.I.timeService.realTimeSinceStartup - _m_Context.logic.time.BattleStartTime;
            var nativeTimeScale = _metaContext.service.I.timeService.timeScale;
            if (nativeTimeScale < (FP)0.001f)//在<=0的情况下认为是暂停
            {
                // While paused, Time and FrameCount keep their values, so the clock resumes from
                // where it stopped.
                time.DeltaTime = 0;
                return;
            }
            time.DeltaTime = DefaultDeltaTime;
            time.Time += time.DeltaTime;
            // Counts whole steps taken, e.g. after three running Executes Time is three steps and
            // FrameCount is 3.
            time.FrameCount = time.Time / DefaultDeltaTime;
        }
    }
}

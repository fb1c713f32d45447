/*
 * Supplies battle time: an adjustable time scale, the fixed TimeSystem.DefaultDeltaTime, and
 * wall-clock seconds since construction measured with Environment.TickCount.
 */
using System;
using TrueSync;

namespace SLGBattle
{
    public sealed class UnityTimeService : IBattleTimeService
    {
        private FP _m_TimeScale = (FP)1f;

        private int _m_startTickcount;

        public UnityTimeService()
        {
            // Captured once, so realTimeSinceStartup counts from this service's creation.
            _m_startTickcount = Environment.TickCount;
        }

        public FP timeScale
        {
            get => _m_TimeScale;
            set => _m_TimeScale = value;
        }

        public FP deltaTime => TimeSystem.DefaultDeltaTime;

        public FP realTimeSinceStartup
        {
            get
            {
                int curTickCount = Environment.TickCount;
                int deltaTickCount = curTickCount - _m_startTickcount;
                // Milliseconds become seconds, e.g. 2500 gives 2.5.
                FP exportTime = (FP)(deltaTickCount / 1000.0f);
                return exportTime;
            }
        }
    }
}

namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Battle clock: start time, frame count, step, elapsed battle time, whether it simulates without view, real time and the time limit.
    /// </summary>
    [Logic, Unique]
    public class TimeComponent : IComponent
    {
        public FP BattleStartTime;
        public FP FrameCount;
        public FP DeltaTime;
        public FP Time;
        public bool simulation;
        public FP RealTime;
        public FP BattleMaxDuration;
    }
}

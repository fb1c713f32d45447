namespace SLGBattle
{
    using System.Collections.Generic;
    using SLGGame.RefData;
    using TrueSync;

    /// <summary>
    /// One damage- or heal-over-time effect on a hero: who cast it (instance and actor row), from
    /// which skill and buff, its timing (start, duration, last tick, tick interval, ticks so far)
    /// and the amount each tick applies.
    /// </summary>
    public class DotInfo
    {
        public uint ReleaserID;
        public int ReleaserRefID;
        public int SkillID;
        public Buff BuffData;
        public Effect EffectData;
        public FP StartTime;
        public FP DurationTime;
        public FP LastTriggerTime;
        public FP IntervalTime;
        public int TriggerCount;
        public List<DotParameter> ParameterList;
        public bool IsCastSkill;

        public DotInfo(uint _releaserID, int _releaserRefID, int _skillID, Buff _buffData, Effect _effectData,
            FP _startTime, FP _durationTime, FP _lastTriggerTime, FP _intervalTime, int _triggerCount,
            List<DotParameter> _parameterList, bool _isCastSkill)
        {
            ReleaserID = _releaserID;
            ReleaserRefID = _releaserRefID;
            SkillID = _skillID;
            BuffData = _buffData;
            EffectData = _effectData;
            StartTime = _startTime;
            DurationTime = _durationTime;
            LastTriggerTime = _lastTriggerTime;
            IntervalTime = _intervalTime;
            TriggerCount = _triggerCount;
            ParameterList = _parameterList;
            IsCastSkill = _isCastSkill;
        }
    }
}

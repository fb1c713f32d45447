/*
 * Records the creature control, serial number, time scale and animation info given at
 * construction. isEnable starts true and becomes false once onDisable runs; nothing here sets it
 * back.
 */
namespace GarvaFen
{
    /// <summary>
    /// One animation a creature plays, at a time scale; onDisable ends it.
    /// </summary>
    public class ALCreatureAnimationSession
    {
        private _AALBasicCreatureControl _m_ccCreatureControl;
        private int _m_iSerialize;
        private float _m_fTimeScale;
        private ALSOBaseAnimationInfo _m_aiAnimationInfo;
        private bool _m_bEnable;

        public ALCreatureAnimationSession(_AALBasicCreatureControl _creatureControl, int _serialize, float _timeScale, ALSOBaseAnimationInfo _animationInfo)
        {
            _m_ccCreatureControl = _creatureControl;
            _m_iSerialize = _serialize;
            _m_fTimeScale = _timeScale;
            _m_aiAnimationInfo = _animationInfo;
            _m_bEnable = true;
        }

        public bool isEnable
        {
            get { return _m_bEnable; }
        }

        /// <summary>
        /// Virtual; an override that skips this base call leaves isEnable true.
        /// </summary>
        public virtual void onDisable()
        {
            _m_bEnable = false;
        }
    }
}

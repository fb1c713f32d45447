namespace GarvaFen
{
    /// <summary>
    /// One running action of a creature, made from its action info; its time speed scales how fast
    /// the action's animations play.
    /// </summary>
    public class ALBaseCreatureActionObj
    {
        private _AALBasicCreatureControl _m_ccCreatureControl;
        private int _m_iSerialize;
        private float _m_fTimeSpeed;
        private ALSOCreatureActionInfo _m_aiActionInfo;

        public ALBaseCreatureActionObj(_AALBasicCreatureControl _creatureControl, int _serialize, ALSOCreatureActionInfo _actionInfo)
            : this(_creatureControl, _serialize, 1f, _actionInfo)
        {
        }

        public ALBaseCreatureActionObj(_AALBasicCreatureControl _creatureControl, int _serialize, float _timeSpeed, ALSOCreatureActionInfo _actionInfo)
        {
            _m_ccCreatureControl = _creatureControl;
            _m_iSerialize = _serialize;
            _m_fTimeSpeed = _timeSpeed;
            _m_aiActionInfo = _actionInfo;
        }

        public _AALBasicCreatureControl creatureControl
        {
            get { return _m_ccCreatureControl; }
        }

        /// <summary>The speed the action's animations play at; 1 is normal.</summary>
        public float getRealTimeScale()
        {
            return _m_fTimeSpeed;
        }
    }
}

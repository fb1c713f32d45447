namespace GarvaFen
{
    /// <summary>
    /// One state of a creature's action state machine (idle, action, interrupt...).
    /// </summary>
    public abstract class _AALBaseCharacterActionState
    {
        private _AALBasicCreatureControl _m_ccCreatureControl;

        protected _AALBaseCharacterActionState(_AALBasicCreatureControl _creatureControl)
        {
            _m_ccCreatureControl = _creatureControl;
        }

        public _AALBasicCreatureControl getCreatureControl()
        {
            return _m_ccCreatureControl;
        }
    }
}

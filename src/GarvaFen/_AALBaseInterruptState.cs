namespace GarvaFen
{
    /// <summary>
    /// A state that interrupts the creature's current action.
    /// </summary>
    public abstract class _AALBaseInterruptState : _AALBaseCharacterActionState
    {
        protected _AALBaseInterruptState(_AALBasicCreatureControl _creatureControl)
            : base(_creatureControl)
        {
        }
    }
}

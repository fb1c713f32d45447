namespace GarvaFen
{
    /// <summary>
    /// The state a creature is in while an action of it is interrupted (hit, stun...).
    /// judgeInterruptState decides whether another interrupt may replace the current one.
    /// </summary>
    public class ALInterruptActionState : _AALBaseInterruptState
    {
        public delegate bool judgeInterruptState(_AALBaseInterruptState _state);

        public ALInterruptActionState(_AALBasicCreatureControl _creatureControl)
            : base(_creatureControl)
        {
        }
    }
}

namespace GarvaFen
{
    /// <summary>
    /// Phases of a timed camera move: move to the stay value, hold it, move back, then done.
    /// </summary>
    public enum EALCameraTimingTransMoveState
    {
        DEFAULT,
        FIRST_MOVE,
        STAY,
        RESET,
        DONE,
    }
}

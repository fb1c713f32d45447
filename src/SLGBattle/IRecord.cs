namespace SLGBattle
{
    /// <summary>
    /// Marks a command component that is written to the battle record while recording, so a
    /// replay can issue it again on the same frame.
    /// </summary>
    public interface IRecord
    {
    }
}

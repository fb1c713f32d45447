namespace GarvaFen
{
    /// <summary>
    /// What every window, loaded or sub window, offers: its object, and the reset that makes it
    /// ready for reuse (the UI caches reset a window before pooling it).
    /// </summary>
    public interface _IALBasicUIWndInterface
    {
        UnityEngine.GameObject getGameObj();

        void resetWnd();
    }
}

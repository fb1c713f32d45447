namespace SLGGame
{
    /// <summary>
    /// The state half of WCGPGUIWndVersion: the two parts of the client label, kept so that either
    /// can change without losing the other.
    /// </summary>
    public partial class WCGPGUIWndVersion
    {
        private string clientVersion;
        private string resourceVersion;
    }
}

namespace SLGGame
{
    public partial class GUIWndAccountLockout
    {
        /// <summary> ban seconds left; -1 for a permanent ban, 0 closes on the next tick, -2 for none </summary>
        private int stage;
    }
}

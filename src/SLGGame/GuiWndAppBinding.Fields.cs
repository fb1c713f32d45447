namespace SLGGame
{
    public partial class GuiWndAppBinding
    {
        /// <summary> the platform the window binds to or signs in with (OpenWnd) </summary>
        private EWCGAppLoginPlatformType platType;
        /// <summary> true to bind the account to the platform, false to sign in with it </summary>
        private bool isBinding;
        private WCGGuiWndSprite appIcon1;
        private WCGGuiWndSprite appIcon2;
    }
}

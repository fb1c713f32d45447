namespace SLGGame
{
    /// <summary>
    /// The state half of WCGPGUIWndSDKLogin: the grid of login platforms, made once the window has loaded.
    /// </summary>
    public partial class WCGPGUIWndSDKLogin
    {
        private WCGPGUIWndSDKLoginGrid _m_wSDKLoginGrid;
    }
}

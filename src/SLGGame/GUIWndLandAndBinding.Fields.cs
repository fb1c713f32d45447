/*
 * Gives GUIWndLandAndBinding two private WCGGuiWndSprite fields, appIcon and bindIcon.
 */
namespace SLGGame
{
    public partial class GUIWndLandAndBinding
    {
        private WCGGuiWndSprite appIcon;
        private WCGGuiWndSprite bindIcon;
    }
}

/*
 * Gives GUIWndAttribute one private WCGGuiWndSprite field, imgAttr.
 */
namespace SLGGame
{
    public partial class GUIWndAttribute
    {
        private WCGGuiWndSprite imgAttr;
    }
}

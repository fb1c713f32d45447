// The window's own fields that its methods use (the other half of GUIWndPlayBuffIcon).
namespace SLGGame
{
    public partial class GUIWndPlayBuffIcon
    {
        private WCGGuiWndSprite _m_BuffIcon;
    }
}

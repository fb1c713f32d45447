// The window's own fields that its methods use (the other half of GUIWndSubResPlayerInfo).
namespace SLGGame
{
    public partial class GUIWndSubResPlayerInfo
    {
        private WCGGuiWndSprite _m_vIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndKing).
namespace SLGGame
{
    public partial class GUIWndKing
    {
        private WCGGuiWndSprite _m_vIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSoliderQueryItem).
namespace SLGGame
{
    public partial class GUIWndSoliderQueryItem
    {
        private WCGGuiWndSprite _m_FrameIcon;
    }
}

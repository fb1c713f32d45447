// The window's own fields that its methods use (the other half of GUIWndSoliderSelectItem).
namespace SLGGame
{
    public partial class GUIWndSoliderSelectItem
    {
        private WCGGuiWndSprite _m_heroFrame;
        private WCGGuiWndSprite _m_heroIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSoliderSelect).
namespace SLGGame
{
    public partial class GUIWndSoliderSelect
    {
        private WCGGuiWndSprite _m_Frame;
        private WCGGuiWndSprite _m_Icon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndRuneView).
namespace SLGGame
{
    public partial class GUIWndRuneView
    {
        private WCGGuiWndSprite _m_wIconSkill;
    }
}

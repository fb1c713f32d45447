// The window's own fields that its methods use (the other half of GUIWndSelectItem).
namespace SLGGame
{
    public partial class GUIWndSelectItem
    {
        private WCGGuiWndSprite _m_wSptTeam;
    }
}

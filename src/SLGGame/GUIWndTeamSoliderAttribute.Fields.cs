// The window's own fields that its methods use (the other half of GUIWndTeamSoliderAttribute).
namespace SLGGame
{
    public partial class GUIWndTeamSoliderAttribute
    {
        private WCGGuiWndSprite _m_ImgIcon;
    }
}

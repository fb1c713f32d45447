// The window's own fields that its methods use (the other half of GUIWndTeamExpedition).
namespace SLGGame
{
    public partial class GUIWndTeamExpedition
    {
        private WCGGuiWndSprite _m_ImgMarchCostIcon;
    }
}

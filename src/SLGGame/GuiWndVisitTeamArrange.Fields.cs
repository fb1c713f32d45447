// The window's own fields that its methods use (the other half of GuiWndVisitTeamArrange).
namespace SLGGame
{
    public partial class GuiWndVisitTeamArrange
    {
        private WCGGuiWndSprite _m_ApparatusIcon;
    }
}

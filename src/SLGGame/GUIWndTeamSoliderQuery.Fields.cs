// The window's own fields that its methods use (the other half of GUIWndTeamSoliderQuery).
namespace SLGGame
{
    public partial class GUIWndTeamSoliderQuery
    {
        private GUIWndTeamSoliderGrid _m_TeamSoliderGrid;
    }
}

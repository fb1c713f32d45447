// The window's own fields that its methods use (the other half of GUIWndAstrologySelect).
namespace SLGGame
{
    public partial class GUIWndAstrologySelect
    {
        private GUIWndAstrologyTeamItem _m_EquipAstrologyItem;
        private GUIWndAstrologyTeamItem _m_ShowAstrologyItem;
        private GUIWndTeamAstrologyGrid _m_TeamAstrologyGrid;
    }
}

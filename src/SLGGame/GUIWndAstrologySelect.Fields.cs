// The window's own fields that its methods use (the other half of GUIWndAstrologySelect).
namespace SLGGame
{
    public partial class GUIWndAstrologySelect
    {
        private GUIWndAstrologyTeamItem _m_EquipAstrologyItem;
        private GUIWndAstrologyTeamItem _m_ShowAstrologyItem;
        private GUIWndTeamAstrologyGrid _m_TeamAstrologyGrid;
        /// <summary> the team and slot the astrology goes into (ShowWnd) </summary>
        private int _m_TeamID;
        private int _m_Slot;
        /// <summary> the astrology picked, and its model </summary>
        private int _m_Select;
        private AstrologyItemModel _m_CurAstrologyItemModel;
    }
}

// The window's own fields that its methods use (the other half of GUIWndArenaTeamEdit).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndArenaTeamEdit
    {
        private GUIWndTeamDetailSiegeItem _m_GUIWndTeamDetailSiegeItem;
        private List<GUIWndTeamDetailItem> _m_TeamDetailItemList;
        private GUIWndArenaTeamItem _m_TeamItem;
    }
}

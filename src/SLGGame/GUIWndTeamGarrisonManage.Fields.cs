// The window's own fields that its methods use (the other half of GUIWndTeamGarrisonManage).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndTeamGarrisonManage
    {
        private List<GUIWndHaloItem> _m_HaloItemList;
        private GUIWndTeamDetailSiegeItem _m_TeamDetailSiegeItem;
        private GUIWndTeamSkillItem _m_TeamSkillItem1;
        private GUIWndTeamSkillItem _m_TeamSkillItem2;
    }
}

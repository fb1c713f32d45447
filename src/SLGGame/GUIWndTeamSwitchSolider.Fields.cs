// The window's own fields that its methods use (the other half of GUIWndTeamSwitchSolider).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndTeamSwitchSolider
    {
        private List<GUIWndSwitchSoliderItem> _m_SwitchSoliderItemList;
    }
}

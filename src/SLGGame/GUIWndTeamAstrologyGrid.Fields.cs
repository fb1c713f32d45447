// The window's own fields that its methods use (the other half of GUIWndTeamAstrologyGrid).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndTeamAstrologyGrid
    {
        private List<GUIWndAstrologyTeamItem> _m_ItemList;
    }
}

// The window's own fields that its methods use (the other half of GUIWndTeamAllocate).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndTeamAllocate
    {
        private List<GUIWndTeamAllocateItem> _m_TeamAllocateItemList;
        private List<int> _m_TeampList;
    }
}

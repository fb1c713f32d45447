// The window's own fields that its methods use (the other half of GUIWndBuildingSetJobContainer).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBuildingSetJobContainer
    {
        private List<GUIWndBuildingSetJobItem> _m_wItemList;
    }
}

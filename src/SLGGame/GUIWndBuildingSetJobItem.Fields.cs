// The window's own fields that its methods use (the other half of GUIWndBuildingSetJobItem).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBuildingSetJobItem
    {
        private WCGGuiWndSprite _m_wSprite;
        private List<GUIWndBuildingSetJobSubItem> _m_wSubItemList;
        /// <summary> the place of the row </summary>
        private int _m_vIndex;
    }
}

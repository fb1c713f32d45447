// The window's own fields that its methods use (the other half of GUIWndBuildingTreasureForge).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBuildingTreasureForge
    {
        private List<GUIWndAttribute> _m_lItemAttrList;
        private List<GUIWndAttribute> _m_lItemPerAttrList;
    }
}

// The window's own fields that its methods use (the other half of GUIWndBackpackItemDetails).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBackpackItemDetails
    {
        private List<GUIWndAttribute> _m_lUpgradeGrowthAttributeList;
    }
}

// The window's own fields that its methods use (the other half of GUIWndBackpackItemDetails).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBackpackItemDetails
    {
        private List<GUIWndAttribute> _m_lUpgradeGrowthAttributeList;
        private GUIWndBackpackItem _m_wItemDetail;
        private List<GUIWndAttribute> _m_lUpgradeAttributeList;
        /// <summary> the item shown </summary>
        private ItemInfo itemInfo;
    }
}

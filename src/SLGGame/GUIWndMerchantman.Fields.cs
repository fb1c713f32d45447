// The window's own fields that its methods use (the other half of GUIWndMerchantman).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndMerchantman
    {
        private List<GUIWndMerchantmanItem> _m_wGUIWndMerchantmanItemList;
    }
}

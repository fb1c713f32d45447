// The window's own fields that its methods use (the other half of GUIWndMerchantmanItem).
namespace SLGGame
{
    public partial class GUIWndMerchantmanItem
    {
        private GUIWndMerchantmanSubItem _m_wNormalItem;
        private GUIWndMerchantmanSubItem _m_wSpecialItem;
    }
}

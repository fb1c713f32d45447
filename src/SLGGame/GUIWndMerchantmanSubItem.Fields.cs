// The window's own fields that its methods use (the other half of GUIWndMerchantmanSubItem).
namespace SLGGame
{
    public partial class GUIWndMerchantmanSubItem
    {
        private WCGGuiWndSprite _m_wGoods;
        private WCGGuiWndSprite _m_wPrice;
    }
}

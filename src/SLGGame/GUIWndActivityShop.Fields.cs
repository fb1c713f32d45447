// The window's own fields that its methods use (the other half of GUIWndActivityShop).
namespace SLGGame
{
    public partial class GUIWndActivityShop
    {
        private GUIWndActivityShopContainer _m_wGUIWndActivityShopContainer;
        private WCGGuiWndSprite _m_wIconCurrency;
    }
}

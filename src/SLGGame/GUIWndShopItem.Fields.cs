// The window's own fields that its methods use (the other half of GUIWndShopItem).
namespace SLGGame
{
    public partial class GUIWndShopItem
    {
        private WCGGuiWndSprite _m_wCurrency;
    }
}

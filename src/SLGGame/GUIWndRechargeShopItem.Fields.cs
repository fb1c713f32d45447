// The window's own fields that its methods use (the other half of GUIWndRechargeShopItem).
namespace SLGGame
{
    public partial class GUIWndRechargeShopItem
    {
        private WCGGuiWndSprite _m_wCurrency;
    }
}

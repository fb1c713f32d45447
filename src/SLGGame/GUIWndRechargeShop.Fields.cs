// The window's own fields that its methods use (the other half of GUIWndRechargeShop).
namespace SLGGame
{
    public partial class GUIWndRechargeShop
    {
        private GUIWndRechargeShopGrid _m_wGUIWndRechargeShopGrid;
    }
}

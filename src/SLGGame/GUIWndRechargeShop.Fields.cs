// The window's own fields that its methods use (the other half of GUIWndRechargeShop).
namespace SLGGame
{
    public partial class GUIWndRechargeShop
    {
        private GUIWndRechargeShopGrid _m_wGUIWndRechargeShopGrid;
        private RefData.EnumGoodsType _m_vEnterGoodsType;
        private RefData.EnumGoodsType _m_vCurGoodsType;
        private int _m_vRemainTime;
    }
}

namespace SLGGame
{
    using System.Collections.Generic;
    public partial class GUIWndRechargeShopGrid
    {
        /// <summary> the goods shown, one a slot </summary>
        private System.Collections.Generic.List<GoodsInfo> _m_vGoodsInfoList;
        private List<GUIWndRechargeShopItem> _m_vShopItemList;
    }
}

namespace SLGGame
{
    public partial class GUIWndRechargeShopGrid
    {
        /// <summary> the goods shown, one a slot </summary>
        private System.Collections.Generic.List<GoodsInfo> _m_vGoodsInfoList;
    }
}

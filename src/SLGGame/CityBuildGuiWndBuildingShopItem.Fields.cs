// The window's own fields that its methods use (the other half of CityBuildGuiWndBuildingShopItem).
namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingShopItem
    {
        private CityBuildGuiWndBuildingGoods _m_wGoods;
        /// <summary> run with the goods when they are clicked and can be built (given by the shop) </summary>
        private System.Action<CityBuildBuildingShopInfo> _m_dClickGoodsDelegate;
    }
}

// The window's own fields that its methods use (the other half of CityBuildGuiWndBuildingShopItem).
namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingShopItem
    {
        private CityBuildGuiWndBuildingGoods _m_wGoods;
    }
}

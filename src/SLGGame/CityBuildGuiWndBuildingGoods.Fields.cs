// The window's own fields that its methods use (the other half of CityBuildGuiWndBuildingGoods).
namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingGoods
    {
        private WCGGuiWndSprite _m_wGoodsIcon;
    }
}

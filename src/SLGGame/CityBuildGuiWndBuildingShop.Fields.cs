using SLGGame.RefData;
namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingShop
    {
        private CityBuildGuiWndBuildingShopGird shopGrid;
        /// <summary> the building the shop was opened for; -1 picks the tab by type </summary>
        private int buildingId;
        /// <summary> the tab shown </summary>
        private EnumBuildAttributeType buildingType;
    }
}

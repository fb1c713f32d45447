namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingFuncMenu
    {
        /// <summary> the building the menu is for, and its view (the menu follows its menu point) </summary>
        private BaseBuildingModel currentInfo;
        private CityBuildingView buildingView;
    }
}

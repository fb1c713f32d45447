namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingCreate
    {
        /// <summary> the building being placed (openWnd); the menu follows its menu point </summary>
        private CityBuildingView buildingView;
        /// <summary> set by the tutorial so the placement cannot be cancelled; hiding clears it </summary>
        public bool isTutorial;
    }
}

namespace SLGGame
{
    public partial class GuiWndBuildingInfo
    {
        private WCGGuiWndSprite buildingIcon;
        private GuiWndBuildingInfoGird listGird;
        /// <summary> how the building's rows are written, by its kind </summary>
        private _BuildingInfoWndInterface currentInterFace;
    }
}

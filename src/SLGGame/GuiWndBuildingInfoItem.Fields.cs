namespace SLGGame
{
    public partial class GuiWndBuildingInfoItem
    {
        /// <summary> how the row is written, by the building's kind </summary>
        private _BuildingInfoWndInterface currentInfo;
    }
}

namespace SLGGame
{
    public partial class GuiWndBuildingUpgradeGird
    {
        /// <summary> the building the rows were built for </summary>
        private BaseBuildingModel currentInfo;
    }
}

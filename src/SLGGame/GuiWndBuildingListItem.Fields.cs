namespace SLGGame
{
    public partial class GuiWndBuildingListItem
    {
        private WCGGuiWndSprite buildingIcon;
        /// <summary> the building of the row, and the time its next upgrade takes </summary>
        private BaseBuildingModel buildingInfo;
        private int upgradeTotalTime;
        /// <summary> run with the building when the row is clicked (the grid sets it) </summary>
        public System.Action<BaseBuildingModel> itemCallback;
    }
}

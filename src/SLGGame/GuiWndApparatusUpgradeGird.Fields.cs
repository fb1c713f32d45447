namespace SLGGame
{
    public partial class GuiWndApparatusUpgradeGird
    {
        /// <summary> the apparatus the rows were built for (RefreshListData) </summary>
        private ApparatusItemModel currentModel;
        /// <summary> refreshes a queue row's time; set while the grid shows </summary>
        private System.Action<GuiWndApparatusUpgradeItem> refreshUpdateTimeAction;
    }
}

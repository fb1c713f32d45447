namespace SLGGame
{
    public partial class GuiWndAstrologyResearchUpgradeGird
    {
        /// <summary> refreshes a queue row's time; set while the grid shows </summary>
        private System.Action<GuiWndAstrologResearchUpgradeItem> refreshUpdateTimeAction;
    }
}

namespace SLGGame
{
    public partial class GUIWndAstrologyResearch
    {
        /// <summary> the astrology shown (OpenWnd), and its model </summary>
        private int scienceId;
        private AstrologyItemModel currentModel;
        /// <summary> the building that researches astrology </summary>
        private BaseBuildingModel buildingModel;
        private GUIWndScienceResearchIcon iconWin;
        private GUIWndAstrologyResearchDesc descWin;
        private GuiWndAstrologyResearchUpgradeGird upgradeGird;
        /// <summary> the upgrade's time and its diamond price to finish now </summary>
        private int upgradeTime;
        private int currentCostGold;
    }
}

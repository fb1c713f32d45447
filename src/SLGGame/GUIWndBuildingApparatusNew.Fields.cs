using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBuildingApparatusNew
    {
        /// <summary> the building and the apparatus shown (OpenWnd) </summary>
        private BaseBuildingModel buildingModel;
        private ApparatusItemModel currentModel;
        private List<GUIWndPropertyItem> propertyWnd;
        /// <summary> the language key prefix of the property names </summary>
        private string propertyKey;
        private GuiWndApparatusUpgradeGird upgradeGird;
        /// <summary> the upgrade's time and its diamond price to finish now </summary>
        private int upgradeTime;
        private int currentCostGold;
    }
}

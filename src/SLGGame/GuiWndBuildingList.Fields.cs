using System.Collections.Generic;

namespace SLGGame
{
    public partial class GuiWndBuildingList
    {
        private WCGGuiWndSprite buildingIcon;
        private List<WCGGuiWndSprite> upgradeIcon;
        private GuiWndBuildingListGird listGird;
        private GuiWndBuildingUpgradeGird upgradeGird;
        /// <summary> the building picked, and the panel of its own properties </summary>
        private BaseBuildingModel currentInfo;
        private _BuildingPropertyInfoInterface currentInterFace;
        /// <summary> true while the picked building upgrades </summary>
        private bool isUpgrade;
        /// <summary> the upgrade's time and its diamond price to finish now </summary>
        private int upgradeTime;
        private int currentCostGold;
        /// <summary> the buildings the upgrade requires, and their levels </summary>
        private List<int> buildingIdQueue;
        private List<int> buildingNeedLevelQueue;
        /// <summary> the row the list opens on (OpenWnd) </summary>
        private int index;
    }
}

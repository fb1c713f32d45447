using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndBuildingUpgradeItem
    {
        private WCGGuiWndSprite buildingIcon;
        /// <summary> what the row shows: 0 nothing, 1 the building in the upgrade queue, 2 a building
        /// required, 3 a resource to pay </summary>
        private int state;
        /// <summary> the building being upgraded (state 1) </summary>
        private BaseBuildingModel buildingInfo;
        /// <summary> the building required (state 2), and the resource and amount to pay (state 3) </summary>
        private int requireId;
        private EnumItemType buyType;
        private int buyNum;
        // the row's buttons, handled by the grid
        public System.Action<BaseBuildingModel> speedClickAction;
        public System.Action<BaseBuildingModel> freeClickAction;
        public System.Action<int> jumpClickAction;
        public System.Action<EnumItemType, int> buyClickAction;
    }
}

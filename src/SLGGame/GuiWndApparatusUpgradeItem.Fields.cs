using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndApparatusUpgradeItem
    {
        private WCGGuiWndSprite buildingIcon;
        /// <summary> what the row shows: 1 the apparatus in the upgrade queue, 2 a building required,
        /// 3 a resource to pay </summary>
        private int state;
        /// <summary> the building the queue belongs to, and the apparatus being upgraded </summary>
        private BaseBuildingModel buildingInfo;
        private ApparatusItemModel apparautsModel;
        private int requireId;
        private EnumItemType buyType;
        private int buyNum;
        // the row's buttons, handled by the grid
        public System.Action<ApparatusItemModel, BaseBuildingModel> speedClickAction;
        public System.Action<ApparatusItemModel, BaseBuildingModel> freeClickAction;
        public System.Action<int, long> jumpClickAction;
        public System.Action<EnumItemType, int> buyClickAction;
    }
}

using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndAstrologResearchUpgradeItem
    {
        private WCGGuiWndSprite buildingIcon;
        /// <summary> what the row shows (an EnumUpgradeConditionState value) </summary>
        private int state;
        /// <summary> the astrology being upgraded, and the one the panel is for </summary>
        private AstrologyItemModel upgradeScienceModel;
        private AstrologyItemModel scienceModel;
        /// <summary> the building required; its uid goes to the jump button </summary>
        private BaseBuildingModel buildingInfo;
        private int requireId;
        private EnumItemType buyType;
        private int buyNum;
        // the row's buttons, handled by the grid
        public System.Action<AstrologyItemModel, AstrologyItemModel> speedClickAction;
        public System.Action<AstrologyItemModel, AstrologyItemModel> freeClickAction;
        public System.Action<int, long> jumpClickAction;
        public System.Action<EnumItemType, int> buyClickAction;
    }
}

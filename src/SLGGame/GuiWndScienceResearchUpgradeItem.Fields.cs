// The window's own fields that its methods use (the other half of GuiWndScienceResearchUpgradeItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GuiWndScienceResearchUpgradeItem
    {
        /// <summary>
        /// Public callbacks are null until the owner assigns them, and invoking a null delegate
        /// throws; speed and free pass two ScienceItemModel values, while jump passes an int and a
        /// long.
        /// </summary>
        public System.Action<ScienceItemModel, ScienceItemModel> speedClickAction;
        public System.Action<ScienceItemModel, ScienceItemModel> freeClickAction;
        public System.Action<int, long> jumpClickAction;
        public System.Action<RefData.EnumItemType, int> buyClickAction;
        private int state;
        private ScienceItemModel upgradeScienceModel;
        private ScienceItemModel scienceModel;
        private WCGGuiWndSprite buildingIcon;
        private BaseBuildingModel buildingInfo;
        private int requireId;
        /// <summary>
        /// buyType and buyNum have the same types as buyClickAction's two parameters.
        /// </summary>
        private RefData.EnumItemType buyType;
        private int buyNum;
    }
}

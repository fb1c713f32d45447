// The window's own fields that its methods use (the other half of GuiWndScienceResearchUpgradeItem).
namespace SLGGame
{
    using GarvaFen;
    using DM.Config;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GuiWndScienceResearchUpgradeItem
    {
        public System.Action<ScienceItemModel, ScienceItemModel> speedClickAction;
        public System.Action<ScienceItemModel, ScienceItemModel> freeClickAction;
        public System.Action<ScienceItemModel, ScienceItemModel> jumpClickAction;
        public System.Action<ScienceItemModel, ScienceItemModel> buyClickAction;
        private int state;
        private ScienceItemModel upgradeScienceModel;
        private ScienceItemModel scienceModel;
        private WCGGuiWndSprite buildingIcon;
        private BaseBuildingModel buildingInfo;
        private int requireId;
        private RefData.EnumItemType buyType;
        private int buyNum;
    }
}

// The window's own fields that its methods use (the other half of GuiWndSoliderManageItem).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame.RefData;
    using SLGGame;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GuiWndSoliderManageItem
    {
        private BaseBuildingModel buildingInfo;
        private WCGGuiWndSprite buildingIcon;
        private ArmyBuildingModel armyBuildingmodel;
        private System.Action<BaseBuildingModel, int> itemCallback;
        private int index;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSubHospital).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndSubHospital
    {
        private GuiWndHospitalGrid grid;
        private List<GUIWndSoliderResourceItem> resourcesList;
        private bool isUpgrade;
        private ArmyBuildingModel currentInfo;
        private List<int> idList;
        private List<int> numList;
        private int currentCostGold;
        private int maxSliderNum;
        private int currentSliderNum;
        private int upgradeTotalTime;
    }
}

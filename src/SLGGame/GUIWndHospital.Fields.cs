using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHospital
    {
        /// <summary> the hospital building, fetched on first show </summary>
        private ArmyBuildingModel currentInfo;
        private GuiWndHospitalGrid grid;
        private List<GUIWndSoliderResourceItem> resourcesList;
        /// <summary> the wounded soldier ids picked to cure, paired by index with numList </summary>
        private List<int> idList;
        private List<int> numList;
        private int currentSliderNum = 0;
        private int maxSliderNum = 0;
        private int upgradeTotalTime = 0;
        private int currentCostGold = 0;
        /// <summary> true while a cure runs; the ticks then update the time label and bar </summary>
        private bool isUpgrade;
    }
}

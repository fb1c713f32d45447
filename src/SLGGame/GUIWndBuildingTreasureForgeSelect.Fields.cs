using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBuildingTreasureForgeSelect
    {
        private GUIWndEquipInfoGrid wndGrid;
        private GUIWndBackpackItem wndItem;
        /// <summary> the quality tab picked; its artifacts fill the grid </summary>
        private GUIWndTreasureQualityTog curSelectTab;
        private List<EquipmentInfo> itemList;
        /// <summary> the artifact picked in the grid; null until one is clicked </summary>
        private EquipmentInfo curSelectItem;
    }
}

namespace SLGGame
{
    public partial class GUIWndBuildingTreasureUpgradeSelect
    {
        private GUIWndEquipInfoGrid wndGrid;
        private GUIWndSubArtifactDetail wndSubArtifactDetail;
        /// <summary> the artifact picked in the grid; null until one is clicked </summary>
        private EquipmentInfo curSelectItem;
    }
}

// The window's own fields that its methods use (the other half of GUIWndBuildingTreasureForge).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBuildingTreasureForge
    {
        private List<GUIWndAttribute> _m_lItemAttrList;
        private List<GUIWndAttribute> _m_lItemPerAttrList;
        /// <summary> the artifact the window was opened for, and the one picked in the chain </summary>
        private int enterSelectId;
        private EquipmentInfo selectEquipInfo;
        /// <summary> the artifact's chain of grades, lowest first, one a slot of wndArtifactList </summary>
        private List<int> artifactIdList;
        private List<GUIWndBackpackItem> wndArtifactList;
        private List<GUIWndBackpackItem> wndMaterialItemList;
        private GUIWndBackpackItem wndItem;
        private GUIWndBackpackItem wndUpgradeItem;
    }
}

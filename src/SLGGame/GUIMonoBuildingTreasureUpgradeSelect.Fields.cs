// The view's UI fields that its windows use (the other half of GUIMonoBuildingTreasureUpgradeSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingTreasureUpgradeSelect
    {
        public GameObject btnClose;
        public GameObject btnUpgrade;
        public GUIMonoEquipInfoGrid monoGrid;
        public GUIMonoSubArtifactDetail monoSubArtifactDetail;
    }
}

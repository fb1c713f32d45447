// The view's UI fields that its windows use (the other half of GUIMonoBuildingTreasureForgeSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingTreasureForgeSelect
    {
        public GameObject btnClose;
        public GameObject btnForge;
        public GameObject goCanForge;
        public GameObject goUnlockLevel;
        public GUIMonoEquipInfoGrid monoGrid;
        public GUIMonoBackpackItem monoItem;
        public List<GUIMonoTreasureQualityTog> togList;
        public Text txtUnlockLevel;
        public Text txtUpgradeSkillInfo;
        public List<GUIMonoAttribute> upgradeAttributeList;
    }
}

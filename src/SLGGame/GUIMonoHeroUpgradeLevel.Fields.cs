// The view's UI fields that its windows use (the other half of GUIMonoHeroUpgradeLevel).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroUpgradeLevel
    {
        public GameObject btnAdd;
        public GameObject btnClose;
        public GameObject btnReduce;
        public GameObject btnUpgrade;
        public GameObject btnUpgradeMax;
        public GUIMonoHeroIconItem monoHeroIcon;
        public Text txtAfterLevel;
        public Text txtCostExpStive;
        public Text txtCurLevel;
        public Text txtNeedUpgradeLevel;
        public Text txtOwnerExpStive;
        public Text txtUpgradeLevel;
    }
}

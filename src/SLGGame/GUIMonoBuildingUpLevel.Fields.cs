// The view's UI fields that its windows use (the other half of GUIMonoBuildingUpLevel).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingUpLevel
    {
        /// <summary>
        /// Gathers the references of GUIMonoBuildingUpLevel into nested groups. BuildingInfo covers
        /// the building's name, icon, level and property rows, BuildingReadyUpgradeFunction and
        /// BuildingUpgradeFunction each hold a set of buttons, and BuildingUpgradeInfo holds a
        /// progress slider, a time label and two item rows. The outer class keeps one instance of
        /// each group, plus a close button, maxGo, upgradeGird and upgradeReadyParentGo. Every
        /// field is public and starts null unless assigned.
        /// </summary>
        public GameObject closeBtn;
        public BuildingInfo info;
        public GameObject maxGo;
        public BuildingUpgradeFunction upgradeFunction;
        public GuiMonoBuildingUpgradeGrid upgradeGird;
        public BuildingUpgradeInfo upgradeInfo;
        public BuildingReadyUpgradeFunction upgradeReadyFunction;
        public GameObject upgradeReadyParentGo;

        public partial class BuildingCreateItem
        {
            public Text currentLevel;
            public GameObject parentGo;
            public Text upgradeName;
        }

        public partial class BuildingInfo
        {
            public Text buildingExpTxt;
            public Image buildingIcon;
            public Text buildingLevel;
            public Text buildingName;
            public GameObject expGo;
            public GameObject propertyGo;
            /// <summary>
            /// propertyItemGo, propertyTxt_1, propertyTxt_2 and propertyTxtName are separate lists,
            /// and nothing here makes their Count values match. Indexing one list with a position
            /// taken from another can throw ArgumentOutOfRangeException.
            /// </summary>
            public List<GameObject> propertyItemGo;
            public List<Text> propertyTxt_1;
            public List<Text> propertyTxt_2;
            public List<Text> propertyTxtName;
            public GameObject prosperityGo;
            public Text prosperityTxt;
            public GameObject strengthGo;
            public Text strengthTxt;
            public Text strengthUpTxt;
        }

        public partial class BuildingReadyUpgradeFunction
        {
            public Text goldTxt;
            public Text orginTime;
            public GameObject parentGo;
            public Text realTime;
            public GameObject timeGo;
            public GameObject upgradeBtn;
            public GameObject upgradeNowBtn;
        }

        public partial class BuildingUpgradeFunction
        {
            public GameObject cancleBtn;
            public GameObject freeBtn;
            public GameObject goodsSpeedUpBtn;
            public GameObject helpBtn;
            public GameObject parentGo;
        }

        public partial class BuildingUpgradeInfo
        {
            /// <summary>
            /// createItem and upgradeItem are different nested types: BuildingUpgradeItem has an
            /// upgradeLevel label that BuildingCreateItem lacks.
            /// </summary>
            public BuildingCreateItem createItem;
            public GameObject parentGo;
            public Slider progressSlider;
            public Text timeTxt;
            public BuildingUpgradeItem upgradeItem;
        }

        public partial class BuildingUpgradeItem
        {
            public Text currentLevel;
            public GameObject parentGo;
            public Text upgradeLevel;
            public Text upgradeName;
        }
    }
}

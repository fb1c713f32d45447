// The view's UI fields that its windows use (the other half of GUIMonoAstrologyResearch).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologyResearch
    {
        public GameObject closeBtn;
        public GUIMonoAstrologyResearchDesc desc;
        public GameObject detailsBtn;
        public GUIMonoScienceResearchIcon icon;
        public GameObject maxGo;
        /// <summary>
        /// readyUpgradeInfo, timeGo and upgradeInfo are instances of the nested classes below,
        /// which group related controls behind one reference, for example
        /// upgradeInfo.upgradeSlider; as classes they are null until an instance is assigned.
        /// </summary>
        public AstrologyReadyUpgradeInfo readyUpgradeInfo;
        public AstrologyTime timeGo;
        public GuiMonoBuildingUpgradeGrid upgradeGird;
        public AstrologyUpgradeInfo upgradeInfo;

        public partial class AstrologyReadyUpgradeInfo
        {
            public Text goldTxt;
            public GameObject gradeInstantlyBtn;
            public GameObject parentFunGo;
            public GameObject parentGo;
            public GameObject upgradeBtn;
        }

        public partial class AstrologyTime
        {
            /// <summary>
            /// orginTime and realTime are two separate labels within the one time group.
            /// </summary>
            public Text orginTime;
            public GameObject parentGo;
            public Text realTime;
        }

        public partial class AstrologyUpgradeInfo
        {
            public GameObject cancelBtn;
            /// <summary>
            /// The in-progress group carries both level labels, the timer text and slider, and the
            /// cancel, free, help and speed buttons.
            /// </summary>
            public Text currentLevel;
            public GameObject freeBtn;
            public GameObject helpBtn;
            public Text nextLevel;
            public GameObject parentFunGo;
            public GameObject parentGo;
            public GameObject speedBtn;
            public Text timeTxt;
            public Text upgradeNameTxt;
            public Slider upgradeSlider;
        }
    }
}

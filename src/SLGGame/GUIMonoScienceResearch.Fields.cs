// The view's UI fields that its windows use (the other half of GUIMonoScienceResearch).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceResearch
    {
        public GameObject closeBtn;
        public GUIMonoScienceResearchDesc desc;
        public GameObject detailsBtn;
        public GUIMonoScienceResearchIcon icon;
        public GameObject maxGo;
        /// <summary>
        /// readyUpgradeInfo, timeGo and upgradeInfo are plain nested classes that group widgets;
        /// timeGo is a ScienceTime, not a GameObject, despite its name, and its root object is
        /// timeGo.parentGo.
        /// </summary>
        public ScienceReadyUpgradeInfo readyUpgradeInfo;
        public ScienceTime timeGo;
        /// <summary>
        /// upgradeGird holds a GuiMonoBuildingUpgradeGrid; both the field name and the type name
        /// are used exactly as declared.
        /// </summary>
        public GuiMonoBuildingUpgradeGrid upgradeGird;
        public ScienceUpgradeInfo upgradeInfo;

        public partial class ScienceUpgradeInfo
        {
            public GameObject cancelBtn;
            public Text currentLevel;
            public GameObject freeBtn;
            public GameObject helpBtn;
            public Text nextLevel;
            /// <summary>
            /// parentGo and parentFunGo appear in both ScienceUpgradeInfo and
            /// ScienceReadyUpgradeInfo as separate objects per class, so showing one group's root
            /// does not hide the other's.
            /// </summary>
            public GameObject parentFunGo;
            public GameObject parentGo;
            public Text scienceNameTxt;
            public GameObject speedBtn;
            public Text timeTxt;
            public Slider upgradeSlider;
        }

        public partial class ScienceReadyUpgradeInfo
        {
            public Text goldTxt;
            public GameObject gradeInstantlyBtn;
            public GameObject parentFunGo;
            public GameObject parentGo;
            public GameObject upgradeBtn;
        }

        public partial class ScienceTime
        {
            /// <summary>
            /// orginTime and realTime are two separate Text fields inside ScienceTime, and each
            /// gets its string on its own.
            /// </summary>
            public Text orginTime;
            public GameObject parentGo;
            public Text realTime;
        }
    }
}

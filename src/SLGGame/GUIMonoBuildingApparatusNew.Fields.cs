// The view's UI fields that its windows use (the other half of GUIMonoBuildingApparatusNew).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingApparatusNew
    {
        public Text apparatusNameTxt;
        /// <summary>
        /// apparatusPropertyInfo is a List of property items with no initializer here.
        /// </summary>
        public List<GUIMonoPropertyItem> apparatusPropertyInfo;
        /// <summary>
        /// apparatusReadyUpgradeInfo and apparatusUpgradeInfo are instances of the nested classes
        /// below; each has its own parentGo and parentFunGo, so the two groups' objects are
        /// separate.
        /// </summary>
        public ApparatusReadyUpgradeInfo apparatusReadyUpgradeInfo;
        public ApparatusUpgradeInfo apparatusUpgradeInfo;
        public GameObject closeBtn;
        public Text desTxt;
        public GameObject detailsBtn;
        public GameObject maxGo;
        public Text propertyTitleTxt;
        /// <summary>
        /// rawImageShow is a RawImage, which draws a Texture rather than a Sprite.
        /// </summary>
        public RawImage rawImageShow;
        public Text strengthTxt;
        public Text strengthUpTxt;
        public GuiMonoBuildingUpgradeGrid upgradeGird;

        public partial class ApparatusReadyUpgradeInfo
        {
            public Text goldTxt;
            public GameObject gradeInstantlyBtn;
            /// <summary>
            /// In this screen the origin and real time labels sit inside the ready-upgrade group,
            /// together with timeGo.
            /// </summary>
            public Text orginTime;
            public GameObject parentFunGo;
            public GameObject parentGo;
            public Text realTime;
            public GameObject timeGo;
            public GameObject upgradeBtn;
        }

        public partial class ApparatusUpgradeInfo
        {
            public GameObject cancelBtn;
            public GameObject freeBtn;
            public GameObject helpBtn;
            public GameObject parentFunGo;
            public GameObject parentGo;
            public GameObject speedBtn;
            public Text timeTxt;
            public Slider upgradeSlider;
        }
    }
}

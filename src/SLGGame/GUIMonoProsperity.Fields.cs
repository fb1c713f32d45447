// The view's UI fields that its windows use (the other half of GUIMonoProsperity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoProsperity
    {
        public GameObject buyBtn;
        public GameObject closeBtn;
        public GameObject costDiamondGo;
        public Text currentBuildPerTxt;
        public Text currentBuildTxt;
        public Text currentPerTxt;
        public Text currentSciencePerTxt;
        public Text currentScienceTxt;
        public Text currentTxt;
        public GameObject fireTipGo;
        public GameObject perBtn;
        public GameObject perCloseBtn;
        public GameObject perSubWndGo;
        /// <summary>
        /// The Slider clamps value to its range; with 0 to 1, a progress of 3000 out of 5000 is
        /// written as 0.6.
        /// </summary>
        public Slider progressSlider;
        public Text prosperityTxt;
        public Text recoveryDiamodTxt;
        public Text recoverySpeedTxt;
        public GameObject recoveryTimeGo;
        public Text recoveryTimeTxt;
        public Text targetBuildPerTxt;
        public Text targetBuildTxt;
        public Text targetPerTxt;
        public Text targetSciencePerTxt;
        public Text targetScienceTxt;
        public Text targetTxt;
        /// <summary>
        /// A list of Text with no initializer; it is null until assigned, and indexing tipsTxt[i]
        /// needs i below tipsTxt.Count or it throws ArgumentOutOfRangeException.
        /// </summary>
        public List<Text> tipsTxt;
    }
}

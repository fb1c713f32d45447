// The view's UI fields that its windows use (the other half of GUIMonoAltarAcquire).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAltarAcquire
    {
        /// <summary>
        /// Buttons here are held as GameObject rather than Button, so these fields alone give no
        /// click access.
        /// </summary>
        public GameObject btnAgain;
        public GameObject btnClose;
        public GameObject btnCollider;
        public GameObject btnReward;
        public GameObject btnSure;
        public GameObject goAdvanceReel;
        public GameObject goDiamond;
        public GameObject goExpStive;
        public GameObject goExpTips;
        /// <summary>
        /// goListShow is a List with no initializer; nothing in this declaration creates it.
        /// </summary>
        public List<GameObject> goListShow;
        public GameObject goNormalReel;
        public GameObject goOpenedReward;
        public GameObject goUnOpenReward;
        public GUIMonoItemReceiveGrid monoGrid;
        /// <summary>
        /// Slider.value is clamped to the slider's minValue..maxValue, so with the default 0 to 1
        /// range a value of 1.5 shows as full.
        /// </summary>
        public Slider sliderIntegral;
        public Text txtAdvanceReel;
        public Text txtDiamond;
        public Text txtExpStive;
        public Text txtIntegral;
        public Text txtIntegralLimit;
        public Text txtNormalReel;
    }
}

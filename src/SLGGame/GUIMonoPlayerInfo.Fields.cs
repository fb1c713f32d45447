// The view's UI fields that its windows use (the other half of GUIMonoPlayerInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfo
    {
        public GameObject addDiamondBtn;
        public GameObject btnAP;
        public GameObject btnBind;
        public GameObject btnEnergy;
        public GameObject btnHuntToken;
        public GameObject btnVip;
        /// <summary>
        /// The same GUIMonoSubTitleIcon type also appears in GUIMonoPlayerInfoDetail and
        /// GUIMonoPlayerInfoView, each as its own instance.
        /// </summary>
        public GUIMonoSubTitleIcon monoTitleIcon;
        /// <summary>
        /// The Slider clamps value to its minValue and maxValue; with the default 0 to 1 range an
        /// exp of 250 out of 1000 is written as 0.25.
        /// </summary>
        public Slider sldPlayerExp;
        public Text txtAP;
        public Text txtDiamond;
        public Text txtEnergy;
        public Text txtGold;
        public Text txtHuntToken;
        public Text txtPlayerLevel;
        public Text txtPlayerUID;
        public Text txtPower;
        public Text txtVip;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoPlayerInfolBanner).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfolBanner
    {
        public GameObject diamondBtn;
        public Text diamondTxt;
        public GameObject energyBtn;
        public Text energyTxt;
        public GameObject goldBtn;
        public Text goldTxt;
        public GameObject HuntingTokenBtn;
        public Text HuntingTokenTxt;
        public GameObject warTokenBtn;
        public Text warTokenTxt;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoWorldCityPointInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWorldCityPointInfo
    {
        public GameObject goBaseInfo;
        public GameObject goBattle;
        public GameObject goShield;
        public Text lblLv;
        public Text lblName;
        public Slider sliderWallDurable;
        public Text txtRemainTime;
        public Text txtWallDurable;
    }
}

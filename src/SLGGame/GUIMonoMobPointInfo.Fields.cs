// The view's UI fields that its windows use (the other half of GUIMonoMobPointInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMobPointInfo
    {
        public Text lblLv;
        public Text lblName;
        public Slider sldHpProgress;
        public Text txtHp;
        public Text txtTime;
    }
}

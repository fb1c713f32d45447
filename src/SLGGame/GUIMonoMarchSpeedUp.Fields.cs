// The view's UI fields that its windows use (the other half of GUIMonoMarchSpeedUp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMarchSpeedUp
    {
        public GameObject btnClosed;
        public GameObject btnJumpVip;
        public GameObject btnSpeedUp;
        public Slider sldTime;
        public Text txtCost;
        public Text txtEffect;
        public Text txtHave;
        public Text txtSpeedUpChance;
        public Text txtTargetPos;
        public Text txtTime;
    }
}

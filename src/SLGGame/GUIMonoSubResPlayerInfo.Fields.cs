// The view's UI fields that its windows use (the other half of GUIMonoSubResPlayerInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubResPlayerInfo
    {
        public GameObject btnRecall;
        public Image imgIcon;
        public Slider sldProgress;
        public Text txtName;
        public Text txtProgress;
        public Text txtRemainTime;
        public Text txtTeam;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoRadarGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRadarGridItem
    {
        public GameObject btnGoto;
        public GameObject btnShare;
        public GameObject btnView;
        public GameObject goObjExtend;
        public Image imgAvatar;
        public Text lblGuildName;
        public Text lblLv;
        public Text lblName;
        public Text lblObjName;
        public Text lblPos;
        public Slider sldHpProgress;
        public Text txtHp;
        public Text txtTime;
    }
}

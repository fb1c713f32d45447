// The view's UI fields that its windows use (the other half of GUIMonoPlayerCityPointInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerCityPointInfo
    {
        public GameObject goRoot;
        public Image imgGuildFlag;
        public Text lblLv;
        public Text lblName;
        public GUIMonoSubTitleIcon monoTitle;
        public Slider sldProsperity;
        public Slider sldProsperityEnemy;
        public Text txtProsperity;
    }
}

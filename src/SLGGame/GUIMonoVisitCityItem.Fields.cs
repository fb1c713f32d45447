// The view's UI fields that its windows use (the other half of GUIMonoVisitCityItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoVisitCityItem
    {
        public GameObject btnGoto;
        public GameObject goOther;
        public GameObject goSelf;
        public List<GUIMonoBackpackItem> monoCityVisitReward;
        public Text txtCityLevel;
        public Text txtCityName;
        public Text txtCityPos;
        public Text txtMarchTime;
    }
}

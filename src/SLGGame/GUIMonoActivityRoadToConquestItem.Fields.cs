// The view's UI fields that its windows use (the other half of GUIMonoActivityRoadToConquestItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityRoadToConquestItem
    {
        public GameObject btnGo;
        public GameObject btnReach;
        public GameObject btnReceived;
        public GameObject btnSelect;
        public GameObject goMask;
        public GameObject goRed;
        public GameObject goSelected;
        public Image icon;
        public List<GUIMonoBackpackItem> monoRewardItem;
        public int refId;
        public Text txtTitle;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoOnlineGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoOnlineGift
    {
        public GameObject btnClose;
        public GameObject btnReach;
        public GameObject btnUnReach;
        public GameObject goReward;
        public GUIMonoBackpackItem monoRewardItem;
        public GameObject[] noticeTxtList;
        public Text unReachTxt;
    }
}

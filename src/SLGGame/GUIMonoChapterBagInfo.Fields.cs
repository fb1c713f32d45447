// The view's UI fields that its windows use (the other half of GUIMonoChapterBagInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChapterBagInfo
    {
        public GameObject btnClose;
        public GameObject btnReach;
        public GameObject btnRecieved;
        public GameObject btnUnReach;
        public GameObject goReward;
        public GUIMonoBackpackItem monoRewardItem;
        public Text[] noticeTxtList;
        public Text unReachTxt;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoRewardBagInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRewardBagInfo
    {
        public GameObject btnCanReceive;
        public GameObject btnClose;
        public GameObject btnReceived;
        public GameObject btnUnReached;
        public GameObject goParent;
        public GUIMonoBackpackItem monoItem;
    }
}

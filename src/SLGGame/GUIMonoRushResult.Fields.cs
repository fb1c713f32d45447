// The view's UI fields that its windows use (the other half of GUIMonoRushResult).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRushResult
    {
        public GameObject btnClose;
        public GameObject goExtraParent;
        public GameObject goExtraReward;
        public GUIMonoBackpackItem monoExtraItem;
        public List<GUIMonoSubRushResult> monoItemList;
        public float relativeTime;
        public ScrollRect scrollRect;
    }
}

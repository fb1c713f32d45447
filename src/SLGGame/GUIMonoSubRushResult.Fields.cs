// The view's UI fields that its windows use (the other half of GUIMonoSubRushResult).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubRushResult
    {
        public GameObject goParent;
        public GUIMonoBackpackItem monoItem;
        public Text txtExp;
        public Text txtGold;
        public Text txtRewardIndex;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoSubRushResult).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using GameScript;

namespace SLGGame
{
    public partial class GUIMonoSubRushResult
    {
        public GameObject goParent;
        public GameObject monoItem;
        public Text txtExp;
        public Text txtGold;
        public Text txtRewardIndex;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoSubLevel).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubLevel
    {
        /// <summary>
        /// goPassed, goLock and the goReward, goRewardLock and goRewardPassed trio are independent
        /// GameObjects; nothing here keeps only one of them active.
        /// </summary>
        public GameObject btnGo;
        public GameObject goCurrentBattle;
        public GameObject goLock;
        public GameObject goNormalFlag;
        public GameObject goPassed;
        public GameObject goReward;
        public GameObject goRewardLock;
        public GameObject goRewardPassed;
        /// <summary>
        /// goStars and monoItemList are ordered lists whose lengths are set by whatever fills them.
        /// </summary>
        public List<GameObject> goStars;
        public GameObject goStarsParent;
        public Image imgBg;
        public List<GUIMonoBackpackItem> monoItemList;
        public Text txtName;
        public Text txtOrder;
    }
}

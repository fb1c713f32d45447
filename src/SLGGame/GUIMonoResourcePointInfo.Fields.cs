// The view's UI fields that its windows use (the other half of GUIMonoResourcePointInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResourcePointInfo
    {
        /// <summary>
        /// goBubble sits beside goBubbleEnemy, goBubbleGuild and goBubbleSelf, and three flag
        /// objects follow; each is shown by its own SetActive call, so nothing here stops two of
        /// them being active at once.
        /// </summary>
        public GameObject goBubble;
        public GameObject goBubbleEnemy;
        public GameObject goBubbleGuild;
        public GameObject goBubbleSelf;
        public GameObject goFlagAlly;
        public GameObject goFlagEnemy;
        public GameObject goFlagSelf;
        public GameObject goGuild;
        public GameObject goTop;
        public Image imgGuild;
        public Text lblLv;
        public Text lblName;
        public Text txtCollectNum;
        public Text txtGuild;
    }
}

// The view's UI fields that its window uses (the other half of GUIMonoActivityGeneralCycle).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityGeneralCycle
    {
        public GameObject btnClose;
        public GameObject btnRank;
        public GameObject btnRule;
        public GameObject goParent;
        public Image imgIcon;
        public GUIMonoSubActivityIntegralItem monoIntergralReward;
        public Text txtRankNum;
        public Text txtRemainTime;
        public Text txtTips;
        public Text txtTitle;
    }
}

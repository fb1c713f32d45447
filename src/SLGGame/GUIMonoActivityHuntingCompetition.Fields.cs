// The view's UI fields that its window uses (the other half of GUIMonoActivityHuntingCompetition).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityHuntingCompetition
    {
        public GameObject btnClose;
        public GameObject btnRank;
        public GameObject goParent;
        public GUIMonoSubActivityIntegralItem monoIntergralReward;
        public Text txtRankNum;
        public Text txtRemainTime;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoActivityHuntingCompetition).
using System.Collections.Generic;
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

// The view's UI fields that its windows use (the other half of GUIMonoActivityRanking).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityRanking
    {
        public GameObject btnClose;
        public GameObject goRank;
        public GameObject goReward;
        public GameObject goRewardParent;
        public GUIMonoActivityRankingGrid monoRankingGrid;
        public GUIMonoSubActivityLeaderBoardItem monoReward;
        public ScrollRect scrollGo;
        public Toggle togRank;
        public Toggle togReward;
        public Text txtRank;
        public Text txtScore;
    }
}

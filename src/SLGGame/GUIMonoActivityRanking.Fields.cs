// The view's UI fields that its window uses (the other half of GUIMonoActivityRanking).
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityRanking
    {
        public GameObject btnClose;
        public Toggle togRank;
        public Toggle togReward;
        public GameObject goRank;
        public GameObject goReward;
        public GameObject goRewardParent;
        public ScrollRect scrollGo;
        public Text txtRank;
        public Text txtScore;
        public GUIMonoActivityRankingGrid monoRankingGrid;
        public GUIMonoSubActivityLeaderBoardItem monoReward;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoWangchengContentionRanks).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWangchengContentionRanks
    {
        public GameObject btnClose;
        public GameObject goRank;
        public GameObject goReward;
        public List<GUIMonoWangchengContentionRanksItem> rankList;
        public int rewardLimit;
        public List<GUIMonoWangchengContentionRewardsItem> rewardsList;
        public Text txtTitle;
    }
}

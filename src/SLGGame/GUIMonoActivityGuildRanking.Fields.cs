// The view's UI fields that its windows use (the other half of GUIMonoActivityGuildRanking).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityGuildRanking
    {
        public GameObject btnClose;
        public GameObject goRank;
        public GameObject goReward;
        public GameObject goRewardParent;
        public List<GuildInfo> guildInfoList;
        public GUIMonoSubActivityLeaderBoardItem monoReward;
        public ScrollRect scrollGo;
        public Toggle togRank;
        public Toggle togReward;
        public Text txtRank;
        public Text txtScore;

        /// <summary>One of the top guild slots of the ranking.</summary>
        [System.Serializable]
        public class GuildInfo
        {
            public GameObject goGuild;
            public GameObject goNone;
            public Image imgFlag;
            public Text txtGuildName;
            public Text txtGuildScore;
        }
    }
}

// The view's UI fields that its window uses (the other half of GUIMonoActivityGuildRanking).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityGuildRanking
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
        public GUIMonoSubActivityLeaderBoardItem monoReward;
        /// <summary> the first three guilds' rows </summary>
        public List<GuildInfoRow> guildInfoList;

        /// <summary> one top guild's row: its flag, name and score, or the empty mark </summary>
        [System.Serializable]
        public class GuildInfoRow
        {
            public GameObject goGuild;
            public GameObject goNone;
            public Image imgFlag;
            public Text txtGuildName;
            public Text txtGuildScore;
        }
    }
}

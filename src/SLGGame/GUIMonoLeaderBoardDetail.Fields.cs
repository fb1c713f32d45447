// The view's UI fields that its windows use (the other half of GUIMonoLeaderBoardDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLeaderBoardDetail
    {
        public GameObject btnGoTo;
        public GameObject goGuild;
        public GameObject goPlayer;
        public Image imgPlayer;
        public GUIMonoSubGuildFlag monoGuildFlag;
        public Text txtGuildLevel;
        public Text txtGuildName;
        public Text txtGuildRank;
        public Text txtLevel;
        public Text txtName;
        public Text txtRank;
        public Text txtTip;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoLeaderBoardInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLeaderBoardInfo
    {
        /// <summary>
        /// Holds the references of GUIMonoLeaderBoardInfo in two groups, goGuild and goPlayer. The
        /// guild group has a flag and Text labels for announcement, city, leader, level, members,
        /// model and name. The player group has an Image and Text labels for guild, level, name,
        /// power, title and VIP level. Close and send buttons serve both groups.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnSend;
        public GameObject goGuild;
        public GameObject goPlayer;
        public Image imgPlayer;
        public GUIMonoSubGuildFlag monoFlag;
        public Text txtGuildAnnounce;
        public Text txtGuildCity;
        public Text txtGuildLeader;
        public Text txtGuildLv;
        public Text txtGuildMember;
        public Text txtGuildModel;
        public Text txtGuildName;
        public Text txtPlayerGuild;
        public Text txtPlayerLv;
        public Text txtPlayerName;
        public Text txtPlayerPower;
        public Text txtPlayerTitle;
        public Text txtPlayerVipLv;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoGuildMemberItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildMemberItem
    {
        /// <summary>
        /// Holds the references of one GUIMonoGuildMemberItem: accept, look-over and reject
        /// buttons, and basic, button and more GameObjects. It also has Text labels for the
        /// member's name, level, castle level, guild job, contributions, last online time, merit,
        /// rank, peak force, power and server name.
        /// </summary>
        public GameObject btnAccept;
        public GameObject btnLookOver;
        public GameObject btnReject;
        public GameObject goBasic;
        public GameObject goBtn;
        public GameObject goMore;
        public Text txtCastleLevel;
        public Text txtGuildJob;
        public Text txtHistroyContribution;
        public Text txtlastOnlineTime;
        public Text txtLevel;
        public Text txtMerit;
        public Text txtMilitaryRank;
        public Text txtName;
        public Text txtPeakForce;
        public Text txtPower;
        public Text txtServerName;
        public Text txtTodayContribution;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoPlayerInfoView).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerInfoView
    {
        public GameObject btnBlock;
        public GameObject btnClose;
        public GameObject btnGuildInvite;
        public GameObject btnMail;
        public GameObject btnViewBaseInfo;
        public Image imgIcon;
        public Image imgVip;
        public GUIMonoSubTitleIcon monoTitleIcon;
        /// <summary>
        /// txtBlock is a Text kept apart from the btnBlock object, so changing the label does not
        /// change the button's state; each is updated on its own.
        /// </summary>
        public Text txtBlock;
        public Text txtGuild;
        public Text txtLevel;
        public Text txtMilitaryRank;
        public Text txtPlayerID;
        public Text txtPlayerName;
        public Text txtPower;
        public Text txtVip;
        /// <summary>
        /// visitBtn is a GameObject like the btn fields, and its active flag alone decides whether
        /// it is shown.
        /// </summary>
        public GameObject visitBtn;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoGuildListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildListItem
    {
        /// <summary>
        /// Holds the references of one GUIMonoGuildListItem: apply, join, accept, reject, cancel
        /// and look-info buttons, and a guild flag sub-view. It also has Text labels for the
        /// guild's announcement, language, level, members, name, occupied city, power and validity
        /// period.
        /// </summary>
        public GameObject btnAccept;
        public GameObject btnApply;
        public GameObject btnApplyed;
        public GameObject btnCancelApp;
        public GameObject btnJoin;
        public GameObject btnLookInfo;
        public GameObject btnReject;
        public GUIMonoSubGuildFlag monoFlag;
        public Text txtGuildAnnounce;
        public Text txtGuildLanguage;
        public Text txtGuildLevel;
        public Text txtGuildMembers;
        public Text txtGuildName;
        public Text txtGuildOccupyCity;
        public Text txtGuildPower;
        public Text txtValidtyPeriod;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoKing).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKing
    {
        public GameObject btnAnnounce;
        public GameObject btnClose;
        public GameObject btnGuildTitle;
        public GameObject btnPersonalTitle;
        public GameObject goNoking;
        public GameObject goPlayerInfo;
        public GameObject goRemainTime;
        public Image imgIcon;
        public Text txtCityState;
        public Text txtGuild;
        public Text txtName;
        public Text txtRemainTime;
    }
}

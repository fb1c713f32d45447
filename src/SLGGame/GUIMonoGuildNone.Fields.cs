// The view's UI fields that its windows use (the other half of GUIMonoGuildNone).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildNone
    {
        public GameObject btnClose;
        public GameObject btnCreateGuild;
        public GameObject btnJoinGuild;
        public GameObject goBtn;
        public GameObject goText;
        public Text txtTimeLimitJoin;
    }
}

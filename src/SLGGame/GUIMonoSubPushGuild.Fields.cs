// The view's UI fields that its windows use (the other half of GUIMonoSubPushGuild).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubPushGuild
    {
        public GameObject btnClose;
        public GameObject btnJoin;
        public Image imgFlag;
        public Text txtGuildName;
        public Text txtLang;
    }
}

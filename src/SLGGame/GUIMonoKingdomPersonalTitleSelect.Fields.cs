// The view's UI fields that its windows use (the other half of GUIMonoKingdomPersonalTitleSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomPersonalTitleSelect
    {
        public GameObject btnClose;
        public GameObject btnSearch;
        public GameObject goSearch;
        public Text inputGuildName;
        public GUIMonoKingdomPersonalTitleSelectGrid KingdomPersonalTitleSelectGridMono;
        public Toggle togSearchGuildMember;
        public Toggle togSearchOther;
    }
}

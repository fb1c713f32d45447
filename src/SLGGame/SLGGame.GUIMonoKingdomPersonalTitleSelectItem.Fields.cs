// The view's UI fields that its windows use (the other half of GUIMonoKingdomPersonalTitleSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomPersonalTitleSelectItem
    {
        public GameObject btnSelect;
        public GameObject goBadBg;
        public GameObject goGoodBg;
        public GameObject goGuildInfo;
        public Image imgIcon;
        public Text txtGuildDonate;
        public Text txtGuildJob;
        public Text txtName;
    }
}

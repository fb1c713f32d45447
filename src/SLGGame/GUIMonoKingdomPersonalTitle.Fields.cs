// The view's UI fields that its windows use (the other half of GUIMonoKingdomPersonalTitle).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomPersonalTitle
    {
        public List<GUIMonoAttribute> attrList;
        public GameObject btnClose;
        public Image imgIcon;
        public Image imgKing;
        public GUIMonoKingdomPersonalTitleContainer KingdomPersonalTitleContainerMono;
        public Text txtGuild;
        public Text txtPlayerTitle;
    }
}

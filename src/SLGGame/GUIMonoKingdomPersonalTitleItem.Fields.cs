// The view's UI fields that its windows use (the other half of GUIMonoKingdomPersonalTitleItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoKingdomPersonalTitleItem
    {
        public List<GUIMonoAttribute> attrList;
        public GameObject btnCancle;
        public GameObject btnPlayer;
        public GameObject goAdd;
        public GameObject goBadBg;
        public GameObject goGoodBg;
        public Image imgIcon;
        public Image imgPlayerTitle;
        public Text txtGuild;
        public Text txtPlayerTitle;
    }
}

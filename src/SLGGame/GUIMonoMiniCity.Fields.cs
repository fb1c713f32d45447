// The view's UI fields that its windows use (the other half of GUIMonoMiniCity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMiniCity
    {
        public GameObject btnCity;
        public GameObject goBattle;
        public GameObject goBg;
        public GameObject goExt;
        public GameObject goGuildBg;
        public GameObject goName;
        public Image imgIcon;
        public Text lblLv;
        public Text lblName;
        public Text txtGuild;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoHeroIconItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroIconItem
    {
        public List<GameObject> goStarList;
        public GameObject goTeam;
        public Image imgBgLv;
        public Image imgFrame;
        public Image imgHeroBg;
        public Image imgHeroIcon;
        public Image imgTeam;
        public Text txtHeroLevel;
        public Text txtName;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoHeroSelectNewItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroSelectNewItem
    {
        public GameObject btnSelected;
        public GameObject goSelected;
        public List<GameObject> goStarList;
        public GameObject goTeam;
        public Image imgArmy;
        public Image imgBgLv;
        public Image imgCamp;
        public Image imgFrame;
        public Image imgHeroIcon;
        public Image imgTeam;
        public Text txtHeroLevel;
        public Text txtName;
    }
}

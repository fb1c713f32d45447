// The view's UI fields that its windows use (the other half of GUIMonoHeroListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroListItem
    {
        public GameObject btnSelect;
        public GameObject goSelect;
        public GameObject goStatus;
        public Image imgCamp;
        public Image imgStyle;
        public GUIMonoHeroIconItem monoHeroIconItem;
        public Text txtPower;
    }
}

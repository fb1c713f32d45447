// The view's UI fields that its windows use (the other half of GUIMonoHeroIconListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroIconListItem
    {
        public GameObject btnSelect;
        public GameObject goRedIcon;
        public Image imgCamp;
        public Image imgStyle;
        public GUIMonoHeroIconItem monoHeroIconItem;
        public Text txtPower;
    }
}

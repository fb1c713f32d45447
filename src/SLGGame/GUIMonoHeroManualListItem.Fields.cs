// The view's UI fields that its windows use (the other half of GUIMonoHeroManualListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroManualListItem
    {
        public GameObject btnGo;
        public Image imgBglv;
        public Image imgCamp;
        public Image imgStyle;
        public GUIMonoBackpackItem monoItem;
        public Text txtLevel;
    }
}

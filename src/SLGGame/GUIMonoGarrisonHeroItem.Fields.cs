// The view's UI fields that its windows use (the other half of GUIMonoGarrisonHeroItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGarrisonHeroItem
    {
        public GameObject goHeroInfo;
        public GUIMonoHeroIconItem heroIconItem;
        public Image imgArmyFrame;
        public Image imgArmyIcon;
        public Slider sldArmy;
        public Text txtArmyLvl;
        public Text txtArmyNum;
        public Text txtHeroClass;
        public Text txtHeroName;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoRecordHeroItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRecordHeroItem
    {
        public GUIMonoHeroIconItem goHeroIcon;
        public GameObject goInfo;
        public GameObject goNull;
        public Image imgArmyIcon;
        public Image imgCamp;
        public Slider SldArmyNum;
        public Text txtArmyLvl;
        public Text txtArmyNum;
        public Text txtHeroLevel;
        public Text txtHeroName;
    }
}

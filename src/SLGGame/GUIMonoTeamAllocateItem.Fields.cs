// The view's UI fields that its windows use (the other half of GUIMonoTeamAllocateItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamAllocateItem
    {
        public GameObject btnLeft;
        public GameObject btnLock;
        public GameObject btnRifht;
        public GameObject goArmsUp;
        public GameObject goTip;
        public GUIMonoHeroIconItem heroIconItem;
        public Image imgSoldierFrame;
        public Image imgSoldierIcon;
        public Slider sldQuantity;
        public Text txtHasSoldierQuantity;
        public Text txtMaxSoldierQuantity;
        public Text txtSoldierType;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoBuildingTreasure).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingTreasure
    {
        public GameObject btnAccelerate;
        public GameObject btnCancelForge;
        public GameObject btnClose;
        public GameObject btnForge;
        public GameObject btnFree;
        public GameObject btnUpgrade;
        public GameObject btnView;
        public GameObject goRedIcon;
        public GameObject goTreasureForging;
        public Slider sliderProgress;
        public Text txtForgeName;
        public Text txtForgeTime;
    }
}

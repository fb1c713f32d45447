// The view's UI fields that its windows use (the other half of GUIMonoHeroUpgradeItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroUpgradeItem
    {
        public GameObject goLevel;
        public GameObject goMax;
        public List<GameObject> goSatrList;
        public GameObject goUpIcon;
        public Image imgFrame;
        public Image imgIcon;
        public Slider sldExp;
        public Text txtExp;
        public Text txtLevel;
    }
}

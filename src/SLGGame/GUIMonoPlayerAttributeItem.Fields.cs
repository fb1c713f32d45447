// The view's UI fields that its windows use (the other half of GUIMonoPlayerAttributeItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerAttributeItem
    {
        public GameObject attributeGo;
        public Text contextTxt;
        public GameObject goBg1;
        public GameObject goBg2;
        public GameObject titleGo;
        public Text titleTxt;
        public Text txtAddTitle;
        public Text txtAddValue;
        public Text valueTxt;
    }
}

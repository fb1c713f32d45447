// The view's UI fields that its window uses (the other half of WCGGGUIMonoBloodBar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class WCGGGUIMonoBloodBar
    {
        public List<Image> imgBuffIcon = new List<Image>();
        public Transform sldBlood;
        public Transform sldBlood_shield;
        public Transform sldOverFlowShield;
        public Slider sldSP;
        public Image sldBloodBgImage;
        public Image sldBloodFillImage;
    }
}

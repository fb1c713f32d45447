// The view's UI fields that its windows use (the other half of GUIMonoScienceResearchIcon).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceResearchIcon
    {
        public Image icon;
        public Text itemNameTxt;
        public GameObject limitGo;
        public GameObject lockGo;
        public Slider progressSlider;
        public Text progressTxt;
        public GameObject workingGo;
    }
}

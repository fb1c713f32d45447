// The view's UI fields that its windows use (the other half of GUIMonoSubGuildHelpMyAccItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildHelpMyAccItem
    {
        public Image imgBg;
        public Slider sliderBuild;
        public Text txtBuildProgress;
        public Text txtBuildType;
        public Text txtName;
    }
}

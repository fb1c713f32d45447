// The view's UI fields that its windows use (the other half of GUIMonoSubGuildHelpOtherAccItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildHelpOtherAccItem
    {
        public GameObject btnAcce;
        public Image imgBg;
        public Image imgPlayerIcon;
        public Slider sliderBuild;
        public Text txtBuildProgress;
        public Text txtBuildType;
        public Text txtName;
        public Text txtPlayerName;
    }
}

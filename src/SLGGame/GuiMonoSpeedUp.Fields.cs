// The view's UI fields that its windows use (the other half of GuiMonoSpeedUp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSpeedUp
    {
        public Text buildingName;
        public GameObject closeBtn;
        public Text currentLevel;
        public GuiMonoSpeedUpGrid listGird;
        public Slider progressSlider;
        public Text timeTxt;
        public Text winName;
    }
}

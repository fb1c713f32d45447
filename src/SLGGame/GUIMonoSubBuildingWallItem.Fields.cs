// The view's UI fields that its windows use (the other half of GUIMonoSubBuildingWallItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubBuildingWallItem
    {
        public GameObject enterBtn;
        public Slider progressSlider;
        public Text progressTxt;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoPlayerStrategySKill).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerStrategySKill
    {
        public Image lordIcon;
        public Text lordNumTxt;
        public List<GUIMonoScienceItem> monoItemlist;
        public GameObject resetBtn;
        public Image resetEffect;
    }
}

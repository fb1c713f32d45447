// The view's UI fields that its windows use (the other half of GUIMonoPlayerEconomicsSKill).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerEconomicsSKill
    {
        public Image lordIcon;
        public Text lordNumTxt;
        public List<GUIMonoScienceItem> monoItemlist;
        public GameObject resetBtn;
        public Image resetEffect;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoPlayerSKill).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerSKill
    {
        public GameObject closeBtn;
        public GUIMonoPlayerEconomicsSKill economicsSKill;
        public Toggle economicsSKillTog;
        public GUIMonoPlayerStrategySKill strategySKill;
        public Toggle strategySKillTog;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoPlayerStrengthPoint).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerStrengthPoint
    {
        public GameObject btnClose;
        public GUIMonoPlayerStrengthPointContainer PlayerStrengthPointContainerMono;
        public Text txtTotalPoint;
    }
}

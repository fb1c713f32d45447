// The view's UI fields that its windows use (the other half of GUIMonoHorseRaceLamp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHorseRaceLamp
    {
        public RectTransform maskRect;
        public Text txtTips;
    }
}

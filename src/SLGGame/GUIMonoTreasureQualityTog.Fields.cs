// The view's UI fields that its windows use (the other half of GUIMonoTreasureQualityTog).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTreasureQualityTog
    {
        public RefData.EnumQuality quality;
        public Toggle togType;
    }
}

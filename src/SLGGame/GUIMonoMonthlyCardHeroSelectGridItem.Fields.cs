// The view's UI fields that its windows use (the other half of GUIMonoMonthlyCardHeroSelectGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMonthlyCardHeroSelectGridItem
    {
        public Image iconImg;
        public Image qualityImg;
    }
}

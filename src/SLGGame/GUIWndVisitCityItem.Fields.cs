// The window's own fields that its methods use (the other half of GUIWndVisitCityItem).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using static SLGGame.HeroModule;

    public partial class GUIWndVisitCityItem
    {
        private List<GUIWndBackpackItem> wndCityVisitReward;
        private WorldCityInfo info;
    }
}

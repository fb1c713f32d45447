// The window's own fields that its methods use (the other half of GUIWndMonthlyCardHeroSelectGridItem).
namespace SLGGame
{
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public partial class GUIWndMonthlyCardHeroSelectGridItem
    {
        private WCGGuiWndSprite headIcon;
        private WCGGuiWndSprite headQuality;
        private GUIWndMonthlyCardHeroSelectGrid parent;
        private int actorId;
    }
}

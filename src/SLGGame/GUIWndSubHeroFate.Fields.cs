// The window's own fields that its methods use (the other half of GUIWndSubHeroFate).
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubHeroFate
    {
        private RefData.FateDoc fateRef;
        private List<GUIWndBackpackItem> wndFateHeroList;
        private HeroFateNumType type;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSubHeroArtifact).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using static SLGGame.HeroModule;

    public partial class GUIWndSubHeroArtifact
    {
        private GUIWndSubHeroEquipSlot wndArtifact;
        private int selectCardId;
    }
}

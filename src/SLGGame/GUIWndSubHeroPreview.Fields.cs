// The window's own fields that its methods use (the other half of GUIWndSubHeroPreview).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using DG.Tweening;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    public partial class GUIWndSubHeroPreview
    {
        private WCGGuiWndSprite _m_wArmyType;
        private WCGGuiWndSprite _m_wCampType;
        private int heroId;
        private SpineActorMono actorMono;
    }
}

// The window's own fields that its methods use (the other half of GUIWndResourcePointInfo).
namespace SLGGame
{
    using System;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;

    public partial class GUIWndResourcePointInfo
    {
        private bool isGoldMine;
        private ResourceInfo resInfo;
        private WCGGuiWndSprite imgGuild;
        private Vector2 resourcePos;
        private ManekiObj spiedOnObj;
    }
}

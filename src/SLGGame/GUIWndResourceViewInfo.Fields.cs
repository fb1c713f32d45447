// The window's own fields that its methods use (the other half of GUIWndResourceViewInfo).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;

    public partial class GUIWndResourceViewInfo
    {
        private WCGGuiWndSprite imgViewIcon;
        private List<GUIWndBackpackItem> gUIWndBackpackItemList;
    }
}

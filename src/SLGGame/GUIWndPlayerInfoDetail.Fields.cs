// The window's own fields that its methods use (the other half of GUIWndPlayerInfoDetail).
namespace SLGGame
{
    using System;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerInfoDetail
    {
        private GUIWndSubTitleIcon titleIcon;
        private WCGGuiWndSprite headIcon;
        private WCGGuiWndSprite vipIcon;
        private WCGGuiWndSprite militaryRankIconBg;
        private WCGGuiWndSprite militaryRankIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndMobInfo).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine.UI;
    public partial class GUIWndMobInfo
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
        private Vector2 coordinate;
        private WCGGuiWndSprite imgMobIcon;
        private List<int> itemIdList;
        private System.DateTime serverTime;
    }
}

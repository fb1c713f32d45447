// The window's own fields that its methods use (the other half of GUIWndPlayerIconSelectItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GUIWndPlayerIconSelectItem
    {
        public System.Action<int, int> itemSelectCallback;
        private int requireId;
        private int index;
        private WCGGuiWndSprite headIcon;
        private WCGGuiWndSprite headQuality;
    }
}

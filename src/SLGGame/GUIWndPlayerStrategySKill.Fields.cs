// The window's own fields that its methods use (the other half of GUIWndPlayerStrategySKill).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerStrategySKill
    {
        private List<GUIWndLordItem> winItemList;
        private bool isGray;
        private WCGGuiWndSprite icon;
        private int totalLevel;
    }
}

// The window's own fields that its methods use (the other half of GUIWndPlayerStrategySKill).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerStrategySKill
    {
        /// <summary> made before the base constructor runs _onWndInitDone, which fills it </summary>
        private List<GUIWndLordItem> winItemList = new List<GUIWndLordItem>();
        private bool isGray;
        private WCGGuiWndSprite icon;
        private int totalLevel;
    }
}

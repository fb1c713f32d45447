// The window's own fields that its methods use (the other half of GUIWndPlayerEconomicsSKill).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerEconomicsSKill
    {
        private WCGGuiWndSprite icon;
        private bool isGray;
        /// <summary> made before the base constructor runs _onWndInitDone, which fills it </summary>
        private List<GUIWndLordItem> winItemList = new List<GUIWndLordItem>();
        private int totalLevel;
    }
}

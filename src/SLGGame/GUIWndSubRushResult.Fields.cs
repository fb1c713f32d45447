// The window's own fields that its methods use (the other half of GUIWndSubRushResult).
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubRushResult
    {
        private List<GUIWndBackpackItem> rewardItemList;
    }
}

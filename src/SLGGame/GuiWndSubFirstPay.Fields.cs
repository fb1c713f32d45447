// The window's own fields that its methods use (the other half of GuiWndSubFirstPay).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using GC2GS;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GuiWndSubFirstPay
    {
        private int giftId;
        private List<GUIWndBackpackItem> rewards;
    }
}

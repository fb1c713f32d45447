// The window's own fields that its methods use (the other half of GuiWndRechargeGiftBagDetailsGridItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GuiWndRechargeGiftBagDetailsGridItem
    {
        private GUIWndBackpackItem item;
        private int itemId;
    }
}

// The window's own fields that its methods use (the other half of GuiWndTriggerGiftBagTog).
namespace SLGGame
{
    using GarvaFen;
    using FixedPointMath;
    using SLGGame;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public partial class GuiWndTriggerGiftBagTog
    {
        public System.Action<int> clickSelectDelegate;
        private int index;
    }
}

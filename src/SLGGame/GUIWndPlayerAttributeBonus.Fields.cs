// The window's own fields that its methods use (the other half of GUIWndPlayerAttributeBonus).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerAttributeBonus
    {
        private GuiWndPlayeAttributeGird attriGird;
        private bool isIterIor;
    }
}

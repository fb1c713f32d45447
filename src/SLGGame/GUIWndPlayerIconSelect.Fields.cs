// The window's own fields that its methods use (the other half of GUIWndPlayerIconSelect).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerIconSelect
    {
        private GuiWndPlayerIconSelectGird headGird;
    }
}

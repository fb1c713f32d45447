// The window's own fields that its methods use (the other half of GUIWndSubGuildHelpMyAccItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubGuildHelpMyAccItem
    {
        private WCGGuiWndSprite imgSprite;
    }
}

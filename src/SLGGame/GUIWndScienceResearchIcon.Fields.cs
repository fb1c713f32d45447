// The window's own fields that its methods use (the other half of GUIWndScienceResearchIcon).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndScienceResearchIcon
    {
        private WCGGuiWndSprite icon;
    }
}

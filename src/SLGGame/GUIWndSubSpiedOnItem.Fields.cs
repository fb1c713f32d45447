// The window's own fields that its methods use (the other half of GUIWndSubSpiedOnItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GUIWndSubSpiedOnItem
    {
        private WCGGuiWndSprite _m_wIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSubGuildHelpOtherAccItem).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubGuildHelpOtherAccItem
    {
        private WCGGuiWndSprite imgSprite;
        private WCGGuiWndSprite _m_wIcon;
        private GC2GS.GC2GS_GuildHelp info;
    }
}

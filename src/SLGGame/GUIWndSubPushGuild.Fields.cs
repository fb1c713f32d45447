// The window's own fields that its methods use (the other half of GUIWndSubPushGuild).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubPushGuild
    {
        private WCGGuiWndSprite _m_wIcon;
        private GuildInfo info;
    }
}

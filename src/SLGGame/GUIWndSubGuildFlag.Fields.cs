// The window's own fields that its methods use (the other half of GUIWndSubGuildFlag).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using System;
    public partial class GUIWndSubGuildFlag
    {
        private WCGGuiWndSprite _m_wIconColor;
        private WCGGuiWndSprite _m_wIconBg;
        private WCGGuiWndSprite _m_wIcon;
    }
}

using System.Collections.Generic;
// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitleItem).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleItem
    {
        private WCGGuiWndSprite _m_wPlayerTitle;
        private WCGGuiWndSprite _m_wIcon;
        private List<GUIWndAttribute> _m_wAttrList;
        /// <summary> the title the row shows, and whether it is a good one </summary>
        private int _m_vTitleID;
        private bool _m_vIsBuff;
        /// <summary> the player holding the title; null when none does </summary>
        private PlayerBaseInfo _m_vPlayerInfo;
    }
}

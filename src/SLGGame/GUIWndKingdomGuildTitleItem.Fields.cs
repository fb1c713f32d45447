using System.Collections.Generic;
// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitleItem).
namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleItem
    {
        private GUIWndSubGuildFlag _m_wGuildFlag;
        private WCGGuiWndSprite _m_wPlayerTitle;
        private List<GUIWndAttribute> _m_wAttrList;
        /// <summary> the title the row shows, and the guild holding it (null when none does) </summary>
        private int _m_vTitleID;
        private GuildInfo _m_vGuildInfo;
    }
}

// The window's own fields that its methods use (the other half of GUIWndBattleDetailPlayInfo).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBattleDetailPlayInfo
    {
        private List<WCGGuiWndSprite> _m_HaloList;
        private WCGGuiWndSprite _m_playerIcon;
        private List<GUIWndRecordHeroItem> _m_recordHeroItemList;
        private WCGGuiWndSprite _m_skillIcon1;
        private WCGGuiWndSprite _m_skillIcon2;
        private WCGGuiWndSprite _m_vipIcon;
        private WCGGuiWndSprite _m_wSpecIcon;
        /// <summary> the text shown for what the player may not see </summary>
        private string hideInfo;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSystemMail).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndSystemMail
    {
        private List<GUIWndWangchengContentionRanksItem> _m_vRankList;
        private WCGGuiWndSprite _m_wPreward;
        private List<GUIWndBackpackItem> _m_wRewardList;
        private WCGGuiWndSprite _m_wTeamIcon;
    }
}

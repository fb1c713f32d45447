using System.Collections.Generic;
// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitle).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitle
    {
        private GUIWndKingdomPersonalTitleContainer _m_wGUIWndKingdomPersonalTitleContainer;
        private WCGGuiWndSprite _m_wKing;
        private WCGGuiWndSprite _m_wIcon;
        private List<GUIWndAttribute> _m_wAttrList;
    }
}

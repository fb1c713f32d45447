// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitleContainer).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndKingdomPersonalTitleContainer
    {
        private List<GUIWndKingdomPersonalTitleItem> _m_wItemList;
    }
}

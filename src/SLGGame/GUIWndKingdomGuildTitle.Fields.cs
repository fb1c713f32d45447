// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitle).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndKingdomGuildTitle
    {
        private List<GUIWndKingdomGuildTitleItem> _m_wItemList;
    }
}

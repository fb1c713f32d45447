// The window's own fields that its methods use (the other half of GUIWndRushResult).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndRushResult
    {
        private List<GUIWndBackpackItem> _m_lExtraItemList;
    }
}

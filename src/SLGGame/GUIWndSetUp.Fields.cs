// The window's own fields that its methods use (the other half of GUIWndSetUp).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndSetUp
    {
        private List<GUIWndSetUpPushItem> _m_lPushItemList;
    }
}

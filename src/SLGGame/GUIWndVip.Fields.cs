// The window's own fields that its methods use (the other half of GUIWndVip).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndVip
    {
        private List<GUIWndVipItem> _m_LeftVipItem;
        private List<GUIWndVipItem> _m_RightVipItem;
    }
}

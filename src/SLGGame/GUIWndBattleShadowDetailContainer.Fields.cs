// The window's own fields that its methods use (the other half of GUIWndBattleShadowDetailContainer).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBattleShadowDetailContainer
    {
        private List<GUIWndBattleShadowDetailItem> _m_wBattleShadowItemList;
    }
}

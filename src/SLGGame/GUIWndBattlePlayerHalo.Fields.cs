// The window's own fields that its methods use (the other half of GUIWndBattlePlayerHalo).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBattlePlayerHalo
    {
        private WCGGuiWndSprite _m_HaloIcon;
        private List<GUIWndHaloViewItem> _m_HaloViewItemList;
        private List<GUIWndSoliderAttribute> _m_SoliderAttributeList;
    }
}

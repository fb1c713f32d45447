// The window's own fields that its methods use (the other half of GUIWndBattlePlayerHalo).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndBattlePlayerHalo
    {
        private List<GUIWndHaloViewItem> _m_HaloViewItemList;
        /// <summary> how many halos the player has </summary>
        private int _m_HaloNum;
    }

    public partial class GUIWndHaloViewItem
    {
        private WCGGuiWndSprite _m_HaloIcon;
        private List<GUIWndSoliderAttribute> _m_SoliderAttributeList;
    }
}

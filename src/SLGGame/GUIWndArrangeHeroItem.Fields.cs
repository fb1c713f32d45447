// The window's own fields that its methods use (the other half of GUIWndArrangeHeroItem).
namespace SLGGame
{
    public partial class GUIWndArrangeHeroItem
    {
        private WCGGuiWndSprite _m_Frame;
        private WCGGuiWndSprite _m_Icon;
        private GUIWndHeroIconItem guiWndHeroIconItem;
        /// <summary> the hero of the slot, kept from the last filled slot </summary>
        private TeamHeroInfo _localHeroInfo;
    }
}

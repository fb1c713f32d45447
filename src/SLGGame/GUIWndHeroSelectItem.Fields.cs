// The window's own fields that its methods use (the other half of GUIWndHeroSelectItem).
namespace SLGGame
{
    public partial class GUIWndHeroSelectItem
    {
        private WCGGuiWndSprite _m_SptCamp;
        private WCGGuiWndSprite _m_SptStyle;
        private GUIWndHeroIconItem gUIWndHeroIconItem;
        /// <summary> the team and slot the pick goes into, and the hero of this row </summary>
        private int _m_TeamID;
        private int _m_Slot;
        private int _m_HeroID;
        /// <summary> the hero in the slot before; taken out first when it is not empty </summary>
        private int _m_OldHeroID;
        /// <summary> the hero the grid recommends for the slot </summary>
        private int _m_RecHeroID;
    }
}

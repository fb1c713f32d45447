// The window's own fields that its methods use (the other half of GUIWndGarrisonHeroItem).
namespace SLGGame
{
    public partial class GUIWndGarrisonHeroItem
    {
        private WCGGuiWndSprite _m_ImgArmyIcon;
        private WCGGuiWndSprite _m_ImgFrame;
        private GUIWndHeroIconItem _m_HeroIconItem;
        /// <summary> the hero of the row </summary>
        private int _m_HeroID;
    }
}

// The window's own fields that its methods use (the other half of GUIWndRecordHeroItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGBattle;
    public partial class GUIWndRecordHeroItem
    {
        private WCGGuiWndSprite _m_Camp;
        private WCGGuiWndSprite _m_wSpecIcon;
        private string hideInfo;
        private GUIWndHeroIconItem _m_HeroIconItem;
    }
}

// The window's own fields that its methods use (the other half of GUIWndRecordHeroItem).
namespace SLGGame
{
    public partial class GUIWndRecordHeroItem
    {
        private WCGGuiWndSprite _m_Camp;
        private WCGGuiWndSprite _m_wSpecIcon;
    }
}

// The window's own fields that its methods use (the other half of GUIWndGuildGift).
namespace SLGGame
{
    public partial class GUIWndGuildGift
    {
        private GUIWndGuildGiftGrid _m_wGUIWndGuildGiftGrid;
        private GUIWndGuildGiftGrid _m_wGUIWndGuildGiftNormalGrid;
        private WCGGuiWndSprite _m_wIconClose;
        private WCGGuiWndSprite _m_wIconOpen;
    }
}

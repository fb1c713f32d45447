// The window's own fields that its methods use (the other half of GUIWndResBundleBatchUse).
namespace SLGGame
{
    public partial class GUIWndResBundleBatchUse
    {
        private GUIWndBackpackItem _m_wBackpackItem;
        private WCGGuiWndSprite _m_wResIcon;
        private WCGGuiWndSprite _m_wTotalIcon;
    }
}

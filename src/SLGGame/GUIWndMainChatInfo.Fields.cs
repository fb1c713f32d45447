// The window's own fields that its methods use (the other half of GUIWndMainChatInfo).
namespace SLGGame
{
    public partial class GUIWndMainChatInfo
    {
        private WCGGuiWndSprite _m_wEmoji;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSubGuildFlag).
namespace SLGGame
{
    public partial class GUIWndSubGuildFlag
    {
        private WCGGuiWndSprite _m_wIconColor;
    }
}

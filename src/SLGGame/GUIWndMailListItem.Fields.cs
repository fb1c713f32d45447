// The window's own fields that its methods use (the other half of GUIWndMailListItem).
namespace SLGGame
{
    public partial class GUIWndMailListItem
    {
        private WCGGuiWndSprite _m_wSpecIcon;
    }
}

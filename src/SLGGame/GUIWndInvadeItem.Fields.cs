// The window's own fields that its methods use (the other half of GUIWndInvadeItem).
namespace SLGGame
{
    public partial class GUIWndInvadeItem
    {
        private WCGGuiWndSprite _m_sIcon;
    }
}

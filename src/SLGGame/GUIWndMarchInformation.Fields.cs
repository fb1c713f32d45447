// The window's own fields that its methods use (the other half of GUIWndMarchInformation).
namespace SLGGame
{
    public partial class GUIWndMarchInformation
    {
        private WCGGuiWndSprite _m_PlayerIcon;
    }
}

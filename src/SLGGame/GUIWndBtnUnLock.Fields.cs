// The window's own fields that its methods use (the other half of GUIWndBtnUnLock).
namespace SLGGame
{
    public partial class GUIWndBtnUnLock
    {
        private WCGGuiWndSprite _m_vIcon;
    }
}

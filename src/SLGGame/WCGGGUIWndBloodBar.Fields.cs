// The window's own fields that its methods use (the other half of WCGGGUIWndBloodBar).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class WCGGGUIWndBloodBar
    {
        private List<WCGGuiWndSprite> _m_BuffIcon;
    }
}

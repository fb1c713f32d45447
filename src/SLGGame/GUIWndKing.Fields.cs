// The window's own fields that its methods use (the other half of GUIWndKing).
namespace SLGGame
{
    public partial class GUIWndKing
    {
        private WCGGuiWndSprite _m_vIcon;
        /// <summary> seconds left in the royal city's state, counted down each second </summary>
        private int _m_vRemainTime;
    }
}

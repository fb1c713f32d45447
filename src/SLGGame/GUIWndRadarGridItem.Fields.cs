// The window's own fields that its methods use (the other half of GUIWndRadarGridItem).
namespace SLGGame
{
    public partial class GUIWndRadarGridItem
    {
        private WCGGuiWndSprite _m_wIconSubWnd;
    }
}

// The window's own fields that its methods use (the other half of GUIWndTeamArrange).
namespace SLGGame
{
    public partial class GUIWndTeamArrange
    {
        private WCGGuiWndSprite _m_ApparatusIcon;
        private GoodsInfo _m_ShowGoodInfo;
    }
}

// The window's own fields that its methods use (the other half of GUIWndMobInfo).
namespace SLGGame
{
    public partial class GUIWndMobInfo
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
    }
}

// The window's own fields that its methods use (the other half of GUIWndBuildingRecycle).
namespace SLGGame
{
    public partial class GUIWndBuildingRecycle
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
    }
}

// The window's own fields that its methods use (the other half of GUIWndWorldMapSelect).
namespace SLGGame
{
    public partial class GUIWndWorldMapSelect
    {
        private GUIWndItemReceiveGrid _m_wRewardGrid;
    }
}

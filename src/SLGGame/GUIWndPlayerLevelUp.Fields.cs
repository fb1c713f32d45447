// The window's own fields that its methods use (the other half of GUIWndPlayerLevelUp).
namespace SLGGame
{
    public partial class GUIWndPlayerLevelUp
    {
        private GUIWndItemReceiveGrid _m_vItemReceiveGrid;
    }
}

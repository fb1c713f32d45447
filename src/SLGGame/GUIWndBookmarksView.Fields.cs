// The window's own fields that its methods use (the other half of GUIWndBookmarksView).
namespace SLGGame
{
    public partial class GUIWndBookmarksView
    {
        private GUIWndBookmarksViewGrid _m_wItemGrid;
    }
}

// The window's own fields that its methods use (the other half of GUIWndSelect).
namespace SLGGame
{
    public partial class GUIWndSelect
    {
        private GUIWndSelectGrid _m_wGUIWndSelectGrid;
    }
}

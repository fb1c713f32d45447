// The window's own fields that its methods use (the other half of GUIWndInvade).
namespace SLGGame
{
    public partial class GUIWndInvade
    {
        private GUIWndInvadeGrid _m_wGUIWndInvadeGrid;
    }
}

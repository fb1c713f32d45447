// The window's own fields that its methods use (the other half of GUIWndGuildLanguageSelection).
namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelection
    {
        private GUIWndGuildLanguageSelectionGrid _m_wGUIWndGuildLanguageSelectionGrid;
    }
}

// The window's own fields that its methods use (the other half of GUIWndGuildLanguageSelection).
namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelection
    {
        private GUIWndGuildLanguageSelectionGrid _m_wGUIWndGuildLanguageSelectionGrid;
        /// <summary> the row picked (the rows read and set it), and its language key </summary>
        public int curSelectIndex;
        private string _m_wSelectLanguageKey;
    }
}

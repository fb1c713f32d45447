namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelectionItem
    {
        /// <summary> the row's index and its language key </summary>
        private int _m_wCurSelectIndex;
        private string languageKey;
    }
}

namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelectionGrid
    {
        /// <summary> set when the window reopens, so the rows are refilled from the first </summary>
        public bool isClear;
    }
}

namespace SLGGame
{
    public partial class GUIWndBookmarks
    {
        /// <summary> whether the position already has a bookmark (then it is edited, not added) </summary>
        private bool isExist;
    }
}

namespace SLGGame
{
    public partial class GUIWndBookmarksViewObj
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the bookmark of the row </summary>
        private GC2GS.GC2GS_BookmarkInfo itemData;
    }
}

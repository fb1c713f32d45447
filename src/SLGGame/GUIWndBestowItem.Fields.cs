namespace SLGGame
{
    public partial class GUIWndBestowItem
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the member of the row </summary>
        private long _m_vUid;
    }
}

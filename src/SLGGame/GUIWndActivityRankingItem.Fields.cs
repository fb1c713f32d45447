namespace SLGGame
{
    public partial class GUIWndActivityRankingItem
    {
        /// <summary> the medal icon and the row background; null when the view lacks the image </summary>
        private WCGGuiWndSprite _m_wIcon;
        private WCGGuiWndSprite _m_wIconBg;
        /// <summary> the rank of the record last set </summary>
        private int rank;
    }
}

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelectItem
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the player of the row, who gets the title </summary>
        private long _m_vPlayerID;
    }
}

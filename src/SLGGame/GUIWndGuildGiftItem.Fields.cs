namespace SLGGame
{
    public partial class GUIWndGuildGiftItem
    {
        private GUIWndBackpackItem item;
        /// <summary> the gift of the row and which list it belongs to (normal or bought-item gifts) </summary>
        private GuildGift info;
        private GuildGiftEnum category;
    }
}

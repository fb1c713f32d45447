namespace SLGGame
{
    public partial class GUIWndChatEmojiItem
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the texture ids of the emoji shown, reported on click </summary>
        private int _m_wMainID;
        private int _m_wSubID;
        /// <summary> run with the cell index and emoji ids when clicked (the grid sets it) </summary>
        public System.Action<int, int, int> _m_dClickItemDelegate;
    }
}

namespace SLGGame
{
    public partial class GUIWndChatEmojiGrid
    {
        /// <summary> the cell picked (-1 for none yet), and the texture ids of its emoji </summary>
        public int selectEmoji;
        public int emojiMainId;
        public int emojiSubId;
    }
}

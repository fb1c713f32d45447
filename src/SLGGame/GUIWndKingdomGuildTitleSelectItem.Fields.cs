// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitleSelectItem).
namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelectItem
    {
        private GUIWndSubGuildFlag _m_wFlag;
        /// <summary> the guild of the row, which gets the title </summary>
        private long _m_vGuildID;
    }
}

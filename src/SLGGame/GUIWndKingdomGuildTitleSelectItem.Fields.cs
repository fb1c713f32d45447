// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitleSelectItem).
namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelectItem
    {
        private GUIWndSubGuildFlag _m_wFlag;
    }
}

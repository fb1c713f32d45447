// The window's own fields that its methods use (the other half of GUIWndKingdomGuildTitleSelect).
namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelect
    {
        private GUIWndKingdomGuildTitleSelectGrid _m_wGUIWndKingdomGuildTitleSelectGrid;
    }
}

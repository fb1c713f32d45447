// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitleSelect).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelect
    {
        private GUIWndKingdomPersonalTitleSelectGrid _m_wGUIWndKingdomPersonalTitleSelectGrid;
    }
}

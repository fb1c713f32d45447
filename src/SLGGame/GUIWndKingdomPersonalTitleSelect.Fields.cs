// The window's own fields that its methods use (the other half of GUIWndKingdomPersonalTitleSelect).
namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleSelect
    {
        private GUIWndKingdomPersonalTitleSelectGrid _m_wGUIWndKingdomPersonalTitleSelectGrid;
        /// <summary> whether the title picked is a good one (given to one's own) or a bad one (to others) </summary>
        private bool _m_vIsBuff;
    }
}

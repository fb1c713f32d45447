// The window's own fields that its methods use (the other half of GUIWndAstrologyTeamItem).
namespace SLGGame
{
    public partial class GUIWndAstrologyTeamItem
    {
        private WCGGuiWndSprite _m_AstrologyIcon;
        /// <summary> the astrology type of the row, sent when it is picked </summary>
        private int _m_ModeID;
    }
}

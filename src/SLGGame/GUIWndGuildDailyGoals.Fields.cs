// The window's own fields that its methods use (the other half of GUIWndGuildDailyGoals).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndGuildDailyGoals
    {
        private List<int> _m_lGoalList;
        private WCGGuiWndSprite _m_sIcon;
        private GUIWndGuildDailyGoalsContainer _m_wGUIWndGuildDailyGoalsContainer;
    }
}

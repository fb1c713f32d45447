// The window's own fields that its methods use (the other half of GUIWndGuildDailyGoals).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndGuildDailyGoals
    {
        private GUIWndGuildDailyGoalsContainer _m_wGUIWndGuildDailyGoalsContainer;
    }

    public partial class GUIWndGuildDailyGoalsContainer
    {
        /// <summary> the goal rows made so far, sorted with the finished ones last </summary>
        private List<GUIWndGuildDailyGoalsItem> _m_lItemList;
    }

    public partial class GUIWndGuildDailyGoalsItem
    {
        private WCGGuiWndSprite _m_sIcon;
        /// <summary> the points each tier of the goal needs </summary>
        private List<int> _m_lGoalList;
        /// <summary> the goal of the row, and the points its last tier needs </summary>
        private int _m_vRefID;
        private int _m_vTotalGoal;
        /// <summary> true when every tier's reward is taken (the container sorts by it) </summary>
        public bool isReceive;
    }
}

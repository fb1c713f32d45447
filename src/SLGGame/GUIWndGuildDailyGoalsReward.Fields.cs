using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndGuildDailyGoalsReward
    {
        /// <summary> the reward slots of the guild and of the player </summary>
        private List<GUIWndBackpackItem> _m_lGuildList;
        private List<GUIWndBackpackItem> _m_lPlayerList;
        /// <summary> the goal and its stage whose rewards are shown (OpenWindow) </summary>
        private int _m_vRefId;
        private int _m_vIndex;
    }
}

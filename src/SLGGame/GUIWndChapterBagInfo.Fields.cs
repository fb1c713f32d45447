using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndChapterBagInfo
    {
        private List<GUIWndBackpackItem> rewardItemList;
        /// <summary> the dungeon kind of the chapter </summary>
        private EnumDungeonsType adventureType;
        /// <summary> the chest shown and its place among the chapter's chests </summary>
        private RewardBox rewardBox;
        private int boxIndex;
        /// <summary> set when the window shows the online reward (normalReward) instead of a chest </summary>
        private bool isOnlineReward;
        private NormalReward normalReward;
        /// <summary> run with the chest's place when it is claimed (the chapter window sets it) </summary>
        public System.Action<int> reachItemDelegate;
    }
}

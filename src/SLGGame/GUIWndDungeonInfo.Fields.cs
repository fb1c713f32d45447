using System;
using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndDungeonInfo
    {
        /// <summary> the level shown (OpenLevelWnd) </summary>
        private LevelDoc levelRef;
        /// <summary> how many sweeps the sweep button runs </summary>
        private int atLeastSweepTimes;
        private List<ItemReward> itemReward;
        private GUIWndItemReceiveGrid wndItemGrid;
        /// <summary> the boss shown </summary>
        private SpineActorMono actorMono;
        private DateTime serverTime;
        /// <summary> the player's progress on the level (stars, attempts) </summary>
        private LevelProgressInfo info;
    }
}

using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity leaderboard window, loaded as Win_ActivityLeaderBoard from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityLeaderBoard : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityLeaderBoard"; } }
    }
}

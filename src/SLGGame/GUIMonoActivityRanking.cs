using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity ranking window, loaded as Win_ActivityRanking from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityRanking : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityRanking"; } }
    }
}

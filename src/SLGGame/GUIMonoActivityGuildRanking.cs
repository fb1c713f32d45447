using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity guild ranking window, loaded as Win_ActivityGuildRanking from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityGuildRanking : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityGuildRanking"; } }
    }
}

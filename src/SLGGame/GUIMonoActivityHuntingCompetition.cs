using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Hunting competition window, loaded as Win_ActivityHuntingCompetition from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityHuntingCompetition : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityHuntingCompetition"; } }
    }
}

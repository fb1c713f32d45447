using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Cycle activity window, loaded as Win_ActivityGeneralCycle from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityGeneralCycle : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityGeneralCycle"; } }
    }
}

using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity detail window, loaded as Win_ActivityDetail from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityDetail : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityDetail"; } }
    }
}

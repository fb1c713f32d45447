using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity altar window, loaded as Win_ActivityAltar from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityAltar : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityAltar"; } }
    }
}

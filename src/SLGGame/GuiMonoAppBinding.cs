using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// App binding window, loaded as Win_AppBinding from ui/ui_game.
    /// </summary>
    public class GuiMonoAppBinding : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_AppBinding"; } }
    }
}

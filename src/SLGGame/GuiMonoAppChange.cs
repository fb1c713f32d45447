using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// App change window, loaded as Win_AppChange from ui/ui_game.
    /// </summary>
    public class GuiMonoAppChange : _AALBasicUIWndMono
    {
        // The current platform entry and the other one.
        public GuiMonoSubAppPlat mainSubAppPlat;
        public GuiMonoSubAppPlat subAppPlat;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_AppChange"; } }
    }
}

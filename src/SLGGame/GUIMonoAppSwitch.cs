using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// App switch window, loaded as Win_AppSwitch from ui/ui_game.
    /// </summary>
    public class GUIMonoAppSwitch : _AALBasicUIWndMono
    {
        // Close button, the parent of the app entries and the entry template.
        public GameObject btnClose;
        public GameObject goParent;
        public GUIMonoSubAppSwitch subAppSwitch;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_AppSwitch"; } }
    }
}

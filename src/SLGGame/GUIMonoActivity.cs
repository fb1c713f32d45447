using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity window, loaded as Win_Activity from ui/ui_game.
    /// </summary>
    public class GUIMonoActivity : _AALBasicUIWndMono
    {
        // Close and monthly-card buttons and the list of activities.
        public GameObject btnClose;
        public GameObject monthlyCardGo;
        public GUIMonoActivityContainer monoActivityContainer;

        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Activity"; } }
    }
}

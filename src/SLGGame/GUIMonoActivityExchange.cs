using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity exchange window, loaded as Win_ActivityExchange from ui/ui_game.
    /// </summary>
    public class GUIMonoActivityExchange : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityExchange"; } }
    }
}

using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity shop window, loaded as Win_ActivityShop from ui/ui_game.
    /// </summary>
    public class GUIMonoActivityShop : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityShop"; } }
    }
}

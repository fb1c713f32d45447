using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Activity altar card window, loaded as Win_ActivityAltarCard from ui/ui_game.
    /// </summary>
    public partial class GUIMonoActivityAltarCard : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ActivityAltarCard"; } }
    }
}

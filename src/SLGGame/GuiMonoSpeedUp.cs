/*
 * Supplies the speed-up window's constant asset path and object name as static properties.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiMonoSpeedUp : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_SpeedUp"; } }
    }
}

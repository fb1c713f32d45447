/*
 * Supplies the fixed asset path and object name that locate this window; the path is the same one
 * the other game windows use.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoEveryDayLoad : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_EveryDayLoad"; } }
    }
}

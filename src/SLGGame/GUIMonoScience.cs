/*
 * Supplies the science window's constant asset path and object name through two static properties.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;

namespace SLGGame
{
    public partial class GUIMonoScience : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_Science"; } }
    }
}

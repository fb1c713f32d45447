/*
 * Gives the arms-detail window two constant strings, an asset path and an object name, as static
 * properties that need no instance.
 */
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;
using SLGGame;
using _HotfixScripts.Util;
using FixMath.NET;
using SLG.RuleTable;

namespace SLGGame
{
    public partial class GUIMonoArmsDetail : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_ArmsDetail"; } }
    }
}

/*
 * Part of a window class that gives the fixed asset path and object name of its UI object.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoSelect : _AALBasicUIWndMono
    {
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }
        public static string objName
        {
            get { return "Win_Select"; }
        }
    }
}

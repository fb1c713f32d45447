/*
 * Exposes this window's object name and asset path as static strings, readable without an
 * instance, and declares nothing else.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    // 天时n级升满
    public partial class GUIMonoAstrologyLevelMax : _AALBasicUIWndMono
    {

        public static string objName
        {
            get
            {
                return "Win_AstrologyLevelMax";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
    }
}

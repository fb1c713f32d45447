/*
 * Blood window class whose static object name and asset path point at the battle UI set, readable
 * without an instance.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public  partial class WCGGGUIMonoBlood : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "win_blood";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_battle";
            }
        }
    }
}

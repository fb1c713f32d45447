/*
 * Exposes two static getters for the scout show window, assetPath returning "ui/ui_game" and
 * objName returning "Win_MagicEyeScoutShow", both constant strings.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public class GUIMonoMagicEyeScoutShow : GarvaFen._AALBasicUIWndMono
    {
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
        public static string objName
        {
            get
            {
                return "Win_MagicEyeScoutShow";
            }
        }
    }
}

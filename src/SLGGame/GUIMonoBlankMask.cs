/*
 * Exposes two static getters for the blank mask window, assetPath returning "ui/ui_game" and
 * objName returning "Win_BlankMask", both constant strings.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public class GUIMonoBlankMask : GarvaFen._AALBasicUIWndMono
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
                return "Win_BlankMask";
            }
        }
    }
}

/*
 * Gives the power change window two static getters: assetPath always returns "ui/ui_game" and
 * objName always returns "Win_PowerChange".
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoPowerChange : GarvaFen._AALBasicUIWndMono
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
                return "Win_PowerChange";
            }
        }
    }
}

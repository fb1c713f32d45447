/*
 * Gives the rule window two static getters: assetPath always returns "ui/ui_game" and objName
 * always returns "Win_Rule", with no state.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoRule : GarvaFen._AALBasicUIWndMono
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
                return "Win_Rule";
            }
        }
    }
}

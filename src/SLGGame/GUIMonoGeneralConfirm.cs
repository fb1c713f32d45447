/*
 * Exposes two static getters for the general confirm window, assetPath returning "ui/ui_game" and
 * objName returning "Win_GeneralConfirm", both constant strings.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGeneralConfirm : GarvaFen._AALBasicUIWndMono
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
                return "Win_GeneralConfirm";
            }
        }
    }
}

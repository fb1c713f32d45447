/*
 * Exposes two static getters for the resource bundle use window, assetPath returning "ui/ui_game"
 * and objName returning "Win_GeneralResBundleUse", both constant.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGeneralResBundleUse : GarvaFen._AALBasicUIWndMono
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
                return "Win_GeneralResBundleUse";
            }
        }
    }
}

/*
 * Exposes two static getters for the first hero acquisition window, assetPath returning
 * "ui/ui_game" and objName returning "Win_FirstAcquisitionHero", both constant.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoFirstAcquisitionHero : GarvaFen._AALBasicUIWndMono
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
                return "Win_FirstAcquisitionHero";
            }
        }
    }
}

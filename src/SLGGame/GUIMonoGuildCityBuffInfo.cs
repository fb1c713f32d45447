/*
 * Exposes two static getters for the guild city buff info window, assetPath returning "ui/ui_game"
 * and objName returning "Win_GuildCityBuffInfo", both constant.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildCityBuffInfo : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildCityBuffInfo";
            }
        }
    }
}

/*
 * Exposes two static getters for the guild job set window, assetPath returning "ui/ui_game" and
 * objName returning "Win_GuildJobSet", both constant.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildJobSet : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildJobSet";
            }
        }
    }
}

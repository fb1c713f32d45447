/*
 * Exposes two static getters for the guild daily goals window, assetPath returning "ui/ui_game"
 * and objName returning "Win_GuildDailyGoals", both constant.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildDailyGoals : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildDailyGoals";
            }
        }
    }
}

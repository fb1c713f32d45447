/*
 * Exposes two static getters for the daily goals reward window, assetPath returning "ui/ui_game"
 * and objName returning "Win_GuildDailyGoalsReward", both constant.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildDailyGoalsReward : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildDailyGoalsReward";
            }
        }
    }
}

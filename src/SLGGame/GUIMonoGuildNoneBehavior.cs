/*
 * Exposes two static getters for the no-guild behavior window, assetPath returning "ui/ui_game"
 * and objName returning "Win_GuildNoneBehavior", both constant.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildNoneBehavior : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildNoneBehavior";
            }
        }
    }
}

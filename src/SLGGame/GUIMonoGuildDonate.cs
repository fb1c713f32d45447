/*
 * Gives the guild donate window two static getters: assetPath always returns "ui/ui_game" and
 * objName always returns "Win_GuildDonate".
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildDonate : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildDonate";
            }
        }
    }
}

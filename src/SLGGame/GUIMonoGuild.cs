/*
 * Exposes two static getters for the guild window, assetPath returning "ui/ui_game" and objName
 * returning "Win_Guild", both constant strings.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuild : GarvaFen._AALBasicUIWndMono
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
                return "Win_Guild";
            }
        }
    }
}

/*
 * Exposes two static getters for the pub hero list window, assetPath returning "ui/ui_game" and
 * objName returning "Win_PubHeroList", both constant.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoPubHeroList : GarvaFen._AALBasicUIWndMono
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
                return "Win_PubHeroList";
            }
        }
    }
}

/*
 * Exposes constant assetPath "ui/ui_game" and objName "Win_GuildGift" for the guild gift window,
 * and holds a public table Transform reference set on the instance.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildGift : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildGift";
            }
        }



        public Transform table;

    }
}

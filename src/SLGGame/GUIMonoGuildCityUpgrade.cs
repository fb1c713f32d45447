/*
 * Exposes constant assetPath "ui/ui_game" and objName "Win_GuildCityUpgrade" for the guild city
 * upgrade window, and nests a serializable CityBuffDesc class inside it.
 */
using System;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoGuildCityUpgrade : GarvaFen._AALBasicUIWndMono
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
                return "Win_GuildCityUpgrade";
            }
        }

        [Serializable]
        public partial class CityBuffDesc
        {
        }
    }
}

/*
 * Exposes the building function menu's object name and asset path as static strings, which can be
 * read without an instance.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public  partial class CityBuildGuiMonoBuildingFuncMenu : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "BuildFuncMenu";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }

    }
}

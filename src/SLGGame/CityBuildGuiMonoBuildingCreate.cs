/*
 * Holds the placing menu's confirm and cancel objects and exposes the menu's object name and asset
 * path as static strings, which can be read without an instance.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public class CityBuildGuiMonoBuildingCreate : _AALBasicUIWndMono
    {
        // The confirm and cancel buttons of the placing menu.
        public GameObject confirmBtn;
        public GameObject cancleMenu;

        public static string objName
        {
            get
            {
                return "EditMapConfirm";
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

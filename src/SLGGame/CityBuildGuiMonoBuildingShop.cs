using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    //建筑商店
    public  class CityBuildGuiMonoBuildingShop : _AALBasicUIWndMono
    {
        /// <summary>
        /// Building shop window, loaded as "Win_BuildingShop" from the ui/ui_game bundle.
        /// </summary>
        public static string objName
        {
            get
            {
                return "Win_BuildingShop";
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

using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    //建筑商店
    public  class CityBuildGuiMonoBuildingShop : _AALBasicUIWndMono
    {
        // The shop parts the window drives.
        public GameObject closeBtn;
        public CityBuildGuiMonoBuildingShopGrid buildingShopGrid;
        // One entry per tag: its button, its checked look, its red dot and the count shown on it.
        public GameObject[] tagBtnArray;
        public GameObject[] tagBtnCheckArray;
        public GameObject[] tagBubbleArray;
        public Text[] tagTxtArray;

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

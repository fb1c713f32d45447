using GarvaFen;
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
    /// <summary>
    /// One entry of the building shop grid; placed by its grid.
    /// </summary>
    public class CityBuildGuiMonoBuildingShopItem : _TALUGUIMonoGridItem
    {
        // The goods card this grid item shows.
        public CityBuildGuiMonoBuildingShopGoods goods;

    }
}

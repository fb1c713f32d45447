/*
 * Grid window typed to building shop items, with no members of its own.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
    public  class CityBuildGuiMonoBuildingShopGrid : _TALUGUIMonoGridWnd<CityBuildGuiMonoBuildingShopItem>
    {
    }
}

using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The container of the activity shop's goods.
    /// </summary>
    public class GUIMonoActivityShopContainer : _TALUGUIMonoContainerWnd<GUIMonoActivityShopItem>
    {

    }
}

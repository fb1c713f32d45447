using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A goods item of the activity shop.
    /// </summary>
    public class GUIMonoActivityShopItem : _AALBasicUIWndMono
    {

    }
}

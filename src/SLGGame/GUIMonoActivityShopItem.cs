using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A goods item of the activity shop.
    /// </summary>
    public partial class GUIMonoActivityShopItem : _AALBasicUIWndMono
    {

    }
}

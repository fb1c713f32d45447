using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One guild city entry.
    /// </summary>
    public partial class GUIMonoGuildCityItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One row in the guild city buff info window.
    /// </summary>
    public partial class GUIMonoGuildCityBuffInfoItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

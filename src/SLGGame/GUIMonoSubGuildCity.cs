using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Sub-panel for guild cities.
    /// </summary>
    public partial class GUIMonoSubGuildCity : GarvaFen._AALBasicUIWndMono
    {
    }
}

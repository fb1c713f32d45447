using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Sub-panel for guild creation.
    /// </summary>
    public partial class GUIMonoSubGuildCreate : GarvaFen._AALBasicUIWndMono
    {
    }
}

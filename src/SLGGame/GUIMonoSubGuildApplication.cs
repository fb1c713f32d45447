using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Sub-panel for guild applications.
    /// </summary>
    public partial class GUIMonoSubGuildApplication : GarvaFen._AALBasicUIWndMono
    {
    }
}

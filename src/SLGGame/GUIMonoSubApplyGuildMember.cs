using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Sub-panel for applying guild members.
    /// </summary>
    public partial class GUIMonoSubApplyGuildMember : GarvaFen._AALBasicUIWndMono
    {
    }
}

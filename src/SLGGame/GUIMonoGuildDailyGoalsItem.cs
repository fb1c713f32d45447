using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One daily goal entry.
    /// </summary>
    public partial class GUIMonoGuildDailyGoalsItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One guild flag choice.
    /// </summary>
    public partial class GUIMonoGuildFlagContainerItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

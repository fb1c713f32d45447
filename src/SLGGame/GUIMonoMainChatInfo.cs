using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Single info entry for the main-screen chat panel.
    /// </summary>
    public partial class GUIMonoMainChatInfo : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One tavern entry.
    /// </summary>
    public partial class GUIMonoGuildPubItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

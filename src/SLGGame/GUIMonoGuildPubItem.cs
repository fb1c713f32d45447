using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One tavern entry.
    /// </summary>
    public class GUIMonoGuildPubItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

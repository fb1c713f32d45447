using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One city buff entry.
    /// </summary>
    public partial class GUIMonoCityBuffItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

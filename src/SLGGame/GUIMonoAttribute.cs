using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Attribute panel built on the basic window base class.
    /// </summary>
    public partial class GUIMonoAttribute : GarvaFen._AALBasicUIWndMono
    {
    }
}

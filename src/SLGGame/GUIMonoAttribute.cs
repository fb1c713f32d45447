using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Attribute panel built on the basic window base class.
    /// </summary>
    public class GUIMonoAttribute : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Main-screen chat panel built on the basic window base class.
    /// </summary>
    public partial class GUIMonoMainChat : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Chat info panel built on the basic window base class.
    /// </summary>
    public partial class GUIMonoChatInfoItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

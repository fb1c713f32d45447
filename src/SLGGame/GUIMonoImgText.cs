using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Image-and-text element built on the basic window base class.
    /// </summary>
    public partial class GUIMonoImgText : GarvaFen._AALBasicUIWndMono
    {
    }
}

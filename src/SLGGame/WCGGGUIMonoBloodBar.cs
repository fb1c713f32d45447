using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Sub-window mono for one blood bar; no prefab name.
    /// </summary>
    public  partial class WCGGGUIMonoBloodBar : GarvaFen._AALBasicUIWndMono
    {
    }
}

using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Item mono for one apparatus entry in the wall building screens.
    /// </summary>
    public partial class GUIMonoApparatusItem : GarvaFen._AALBasicUIWndMono
    {
    }
}

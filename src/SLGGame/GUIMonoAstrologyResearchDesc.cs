using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Sub-window mono for the research description panel; no prefab name.
    /// </summary>
    public partial class GUIMonoAstrologyResearchDesc : _AALBasicUIWndMono
    {

    }
}

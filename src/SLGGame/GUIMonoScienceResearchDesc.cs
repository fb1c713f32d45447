using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// No assetPath or objName is declared here, unlike the top-level windows.
    /// </summary>
    public partial class GUIMonoScienceResearchDesc : _AALBasicUIWndMono
    {
    }
}

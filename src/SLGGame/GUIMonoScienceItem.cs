using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using SLG.RuleTable;

namespace SLGGame
{
    /// <summary>
    /// Derives from the window base, not the grid item base, even though it is named an item. No
    /// assetPath or objName is declared.
    /// </summary>
    public partial class GUIMonoScienceItem : _AALBasicUIWndMono
    {
    }
}

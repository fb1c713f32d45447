using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One language choice in the grid.
    /// </summary>
    public partial class GUIMonoGuildLanguageSelectionItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}

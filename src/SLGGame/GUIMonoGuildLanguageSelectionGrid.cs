using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Grid of language choices.
    /// </summary>
    public partial class GUIMonoGuildLanguageSelectionGrid : GarvaFen._TALUGUIMonoGridWnd<SLGGame.GUIMonoGuildLanguageSelectionItem>
    {
    }
}

using GarvaFen;
using DuloGames.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; serves as the item type of GUIMonoSelectGrid.
    /// </summary>
    public partial class GUIMonoSelectItem : _TALUGUIMonoGridItem
    {
    }
}

using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Binds GUIMonoSelectItem as the item type of this grid window.
    /// </summary>
    public partial class GUIMonoSelectGrid : _TALUGUIMonoGridWnd<GUIMonoSelectItem>
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Guild row shared by the join, apply and invite lists.
    /// </summary>
    public partial class GUIMonoGuildListItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One row in the guild gift grid.
    /// </summary>
    public partial class GUIMonoGuildGiftItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}

using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One row in the guild gift grid.
    /// </summary>
    public class GUIMonoGuildGiftItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}

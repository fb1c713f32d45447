using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// One selectable emoji cell in the emoji grid.
    /// </summary>
    public partial class GUIMonoChatEmojiItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}

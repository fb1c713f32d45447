using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Container of tavern entries.
    /// </summary>
    public partial class GUIMonoGuildPubContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildPubItem>
    {
    }
}

using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Container of guild flag choices.
    /// </summary>
    public partial class GUIMonoGuildFlagContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildFlagContainerItem>
    {
    }
}

/*
 * Container window typed to GUIMonoGuildListItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildApplyGrid : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildListItem>
    {
    }
}

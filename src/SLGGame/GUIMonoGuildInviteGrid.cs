/*
 * Container window typed to GUIMonoGuildListItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildInviteGrid : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildListItem>
    {
    }
}

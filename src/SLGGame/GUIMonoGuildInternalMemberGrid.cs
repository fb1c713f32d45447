/*
 * Container window typed to GUIMonoGuildMemberItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildInternalMemberGrid : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildMemberItem>
    {
    }
}

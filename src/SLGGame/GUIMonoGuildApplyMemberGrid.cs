/*
 * Container window typed to GUIMonoGuildMemberItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildApplyMemberGrid : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildMemberItem>
    {
    }
}

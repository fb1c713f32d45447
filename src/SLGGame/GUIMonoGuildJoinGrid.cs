/*
 * Grid window typed to GUIMonoGuildListItem cells, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildJoinGrid : GarvaFen._TALUGUIMonoGridWnd<SLGGame.GUIMonoGuildListItem>
    {
    }
}

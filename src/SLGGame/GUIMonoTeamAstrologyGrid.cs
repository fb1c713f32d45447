/*
 * Container window of GUIMonoAstrologyTeamItem items; all behaviour comes from the generic base.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    public class GUIMonoTeamAstrologyGrid : _TALUGUIMonoContainerWnd<GUIMonoAstrologyTeamItem>
    {

    }
}

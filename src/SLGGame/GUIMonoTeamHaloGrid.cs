/*
 * Container window of GUIMonoHaloItem items; all behaviour comes from the generic base.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    public class GUIMonoTeamHaloGrid : _TALUGUIMonoContainerWnd<GUIMonoHaloItem>

    {
    }
}

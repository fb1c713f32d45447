/*
 * Grid window of GUIMonoHeroGoForTeamAllocate items; all behaviour comes from the generic base.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    public class GUIMonoTeamAllocateGrid  : _TALUGUIMonoGridWnd<GUIMonoHeroGoForTeamAllocate>
    {

    }
}

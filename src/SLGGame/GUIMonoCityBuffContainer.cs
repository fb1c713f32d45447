/*
 * Container window typed to GUIMonoCityBuffItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoCityBuffContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoCityBuffItem>
    {
    }
}

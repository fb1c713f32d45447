/*
 * Grid window typed to GUIMonoChatBlockPlayerItem cells, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoChatBlockPlayerGrid : GarvaFen._TALUGUIMonoGridWnd<SLGGame.GUIMonoChatBlockPlayerItem>
    {
    }
}

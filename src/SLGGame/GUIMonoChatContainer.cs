/*
 * Container window typed to GUIMonoChatItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoChatContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoChatItem>
    {
    }
}

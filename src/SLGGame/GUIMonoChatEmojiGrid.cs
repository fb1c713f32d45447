/*
 * Grid window typed to GUIMonoChatEmojiItem cells, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoChatEmojiGrid : GarvaFen._TALUGUIMonoGridWnd<SLGGame.GUIMonoChatEmojiItem>
    {
    }
}

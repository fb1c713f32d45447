/*
 * Grid window typed to GUIMonoGuildGiftItem cells, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildGiftGrid : GarvaFen._TALUGUIMonoGridWnd<SLGGame.GUIMonoGuildGiftItem>
    {
    }
}

/*
 * Container window typed to GUIMonoGuildDailyGoalsItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildDailyGoalsContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildDailyGoalsItem>
    {
    }
}

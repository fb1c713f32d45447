/*
 * Container window typed to GUIMonoGuildCityItem entries, with no added members.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GUIMonoGuildCityContainer : GarvaFen._TALUGUIMonoContainerWnd<SLGGame.GUIMonoGuildCityItem>
    {
    }
}

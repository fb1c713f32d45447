/*
 * Grid window typed to arena rank items, with no members of its own.
 */
using GarvaFen;

namespace SLGGame
{
    public  class GUIMonoArenaRankGrid : _TALUGUIMonoGridWnd<GUIMonoArenaRankGridItem>
    {
    }
}

/*
 * Grid window typed to arena record items, with no members of its own.
 */
using GarvaFen;

namespace SLGGame
{
    public  class GUIMonoArenaRecordGrid : _TALUGUIMonoGridWnd<GUIMonoArenaRecordGridItem>
    {
    }
}

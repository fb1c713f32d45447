/*
 * Grid window typed to reward preview items, with no members of its own.
 */
using GarvaFen;

namespace SLGGame
{
    public  class GUIMonoArenaRewardPreviewGrid : _TALUGUIMonoGridWnd<GUIMonoArenaRewardPreviewGridItem>
    {
    }
}

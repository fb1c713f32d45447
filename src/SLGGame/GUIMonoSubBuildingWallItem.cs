using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Sub-window mono for one item in the wall building screen.
    /// </summary>
    public class GUIMonoSubBuildingWallItem : _AALBasicUIWndMono
				{
    }
}

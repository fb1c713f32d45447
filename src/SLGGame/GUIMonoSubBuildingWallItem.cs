using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Sub-window mono for one item in the wall building screen.
    /// </summary>
    public partial class GUIMonoSubBuildingWallItem : _AALBasicUIWndMono
				{
    }
}

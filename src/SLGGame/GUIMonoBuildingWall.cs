/*
 * Wall building window class that exposes its fixed object name and asset path as static strings,
 * readable without an instance.
 */
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoBuildingWall : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_BuildingWall";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_game";
            }
        }
    }
}

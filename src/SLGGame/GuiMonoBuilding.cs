/*
 * Building window class that exposes its fixed object name and asset path as static strings,
 * readable without an instance.
 */
using GarvaFen;

namespace SLGGame
{
    public  class GuiMonoBuilding : _AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_Building";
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

/*
 * Wall HP window class that exposes its fixed object name and asset path as static strings.
 */
namespace SLGGame
{
    public  partial class GUIMonoWallHp : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_WallHp";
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

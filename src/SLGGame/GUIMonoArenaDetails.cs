/*
 * Arena details window class that exposes its fixed object name and asset path as static strings,
 * readable without an instance.
 */
namespace SLGGame
{
    public partial class GUIMonoArenaDetails : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_ArenaDetails";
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

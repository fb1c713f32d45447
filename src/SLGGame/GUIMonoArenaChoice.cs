/*
 * Arena choice window class that exposes its fixed object name and asset path as static strings,
 * readable without an instance.
 */
namespace SLGGame
{
    public partial class GUIMonoArenaChoice : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_ArenaChoice";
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

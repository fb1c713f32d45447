/*
 * Arena team edit window class that exposes its fixed object name and asset path as static
 * strings, readable without an instance.
 */
namespace SLGGame
{
    public partial class GUIMonoArenaTeamEdit : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_ArenaTeamEdit";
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

/*
 * Arena settlement window class whose static object name and asset path point at the battle UI set
 * rather than the game UI set.
 */
namespace SLGGame
{
    public partial class GUIMonoArenaSettlement : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_ArenaSettlement";
            }
        }
        public static string assetPath
        {
            get
            {
                return "ui/ui_battle";
            }
        }
    }
}

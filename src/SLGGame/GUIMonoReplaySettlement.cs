/*
 * Replay settlement window class whose static object name and asset path point at the battle UI
 * set.
 */
namespace SLGGame
{
    public  partial class GUIMonoReplaySettlement : GarvaFen._AALBasicUIWndMono
    {
        public static string objName
        {
            get
            {
                return "Win_ReplaySettlement";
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

/*
 * Battle pause window class whose static object name and asset path point at the battle UI set.
 */
namespace SLGGame
{
    public partial class GUIMonoBattlePause : GarvaFen._AALBasicUIWndMono
    {

        public static string objName
        {
            get
            {
                return "Win_BattlePause";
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

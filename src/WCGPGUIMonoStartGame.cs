/*
 * Bound to win_start_game in gui/game_gui, unlike the plat_gui windows here.
 */
using GarvaFen;

public class WCGPGUIMonoStartGame : _AALBasicUIWndMono
{
    public static new string assetPath
    {
        get { return "gui/game_gui"; }
    }
    public static new string objName
    {
        get { return "win_start_game"; }
    }
}

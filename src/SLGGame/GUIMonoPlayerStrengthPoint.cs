/*
 * Exposes the shared ui/ui_game asset path and this window's object name for lookup.
 */
using GarvaFen;

namespace SLGGame
{
public partial class GUIMonoPlayerStrengthPoint : _AALBasicUIWndMono
{
    public static string assetPath { get { return "ui/ui_game"; } }
    public static string objName { get { return "Win_PlayerStrengthPoint"; } }
}
}

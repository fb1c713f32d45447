/*
 * Returns the asset path and object name that identify this window.
 */
using GarvaFen;

namespace SLGGame
{
public partial class GUIMonoPlayerBuff : _AALBasicUIWndMono
{
    public static string assetPath { get { return "ui/ui_game"; } }
    public static string objName { get { return "Win_PlayerBuff"; } }
}
}

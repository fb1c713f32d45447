using GarvaFen;

namespace SLGGame
{
/// <summary>
/// Adds no members; all behavior comes from _AALBasicUIWndMono.
/// </summary>
public partial class GUIMonoPlayerStrengthPointItem : _AALBasicUIWndMono
{
}
}

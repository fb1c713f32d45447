using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A line of the activity leaderboard.
    /// </summary>
    public partial class GUIMonoSubActivityLeaderBoardItem : _AALBasicUIWndMono
    {

    }
}

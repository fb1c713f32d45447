using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A line of the activity leaderboard.
    /// </summary>
    public class GUIMonoSubActivityLeaderBoardItem : _AALBasicUIWndMono
    {

    }
}

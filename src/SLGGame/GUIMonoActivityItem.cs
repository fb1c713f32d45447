using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// An activity of the activity list.
    /// </summary>
    public class GUIMonoActivityItem : _AALBasicUIWndMono
    {

    }
}

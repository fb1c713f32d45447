using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A points stage of an activity.
    /// </summary>
    public partial class GUIMonoSubActivityIntegralItem : _AALBasicUIWndMono
    {

    }
}

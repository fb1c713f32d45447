using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A source of activity points.
    /// </summary>
    public class GUIMonoSubIntegralSource : _AALBasicUIWndMono
    {

    }
}

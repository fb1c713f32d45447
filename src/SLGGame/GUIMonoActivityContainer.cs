using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The container of the activity list.
    /// </summary>
    public class GUIMonoActivityContainer : _TALUGUIMonoContainerWnd<GUIMonoActivityItem>
    {

    }
}

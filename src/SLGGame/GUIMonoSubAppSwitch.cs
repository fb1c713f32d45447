using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// An app of the app switch list.
    /// </summary>
    public class GUIMonoSubAppSwitch : _AALBasicUIWndMono
    {

    }
}

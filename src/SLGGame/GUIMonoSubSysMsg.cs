/*
 * Holds a tunable speed, defaulting to 200, for the system message.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoSubSysMsg : GarvaFen._AALBasicUIWndMono
    {
        public float speed = 200;
    }
}

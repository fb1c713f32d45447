using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; all behaviour comes from _AALBasicUIWndMono.
    /// </summary>
    public partial class GUIMonoPlayerInfo : _AALBasicUIWndMono
    {
    }
}

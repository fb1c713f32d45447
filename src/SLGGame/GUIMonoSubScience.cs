using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using System.Timers;
using SLGGame;
using DG.Tweening;

namespace SLGGame
{
    /// <summary>
    /// Declares no prefab names.
    /// </summary>
    public partial class GUIMonoSubScience : _AALBasicUIWndMono
    {
    }
}

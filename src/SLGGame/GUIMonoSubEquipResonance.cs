using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;

namespace SLGGame
{
    public partial class GUIMonoSubEquipResonance : _AALBasicUIWndMono
    {
    }
}

using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquipSlot : _AALBasicUIWndMono
    {
    }
}

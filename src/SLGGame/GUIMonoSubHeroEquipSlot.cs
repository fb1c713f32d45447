using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;

namespace SLGGame
{
    public class GUIMonoSubHeroEquipSlot : _AALBasicUIWndMono
    {
    }
}

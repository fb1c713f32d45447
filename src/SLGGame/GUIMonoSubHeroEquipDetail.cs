using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using System.Timers;

namespace SLGGame
{
    public class GUIMonoSubHeroEquipDetail : _AALBasicUIWndMono
    {
    }
}

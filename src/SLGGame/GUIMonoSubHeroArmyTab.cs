using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;

namespace SLGGame
{
    public class GUIMonoSubHeroArmyTab : _AALBasicUIWndMono
    {
    }
}

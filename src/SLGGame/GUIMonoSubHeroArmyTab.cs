using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;

namespace SLGGame
{
    public partial class GUIMonoSubHeroArmyTab : _AALBasicUIWndMono
    {
    }
}

using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;
using SLGGame;

namespace SLGGame
{
    public class GUIMonoSubHeroListTab : _AALBasicUIWndMono
    {
    }
}

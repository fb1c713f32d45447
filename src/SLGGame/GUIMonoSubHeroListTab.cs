using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using System.Timers;
using SLGGame;

namespace SLGGame
{
    public partial class GUIMonoSubHeroListTab : _AALBasicUIWndMono
    {
    }
}

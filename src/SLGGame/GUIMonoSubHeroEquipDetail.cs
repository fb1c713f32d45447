using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using System.Timers;

namespace SLGGame
{
    public partial class GUIMonoSubHeroEquipDetail : _AALBasicUIWndMono
    {
    }
}

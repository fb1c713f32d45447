using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoSubHeroCampTab : _AALBasicUIWndMono
    {
    }
}

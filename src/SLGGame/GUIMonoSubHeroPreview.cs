using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIMonoSubHeroPreview : _AALBasicUIWndMono
    {
    }
}

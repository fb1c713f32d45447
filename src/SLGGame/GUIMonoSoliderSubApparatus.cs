using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    public class GUIMonoSoliderSubApparatus : _AALBasicUIWndMono
    {
    }
}

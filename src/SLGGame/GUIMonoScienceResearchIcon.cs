using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using SLG.RuleTable;

namespace SLGGame
{
    public partial class GUIMonoScienceResearchIcon : _AALBasicUIWndMono
    {
    }
}

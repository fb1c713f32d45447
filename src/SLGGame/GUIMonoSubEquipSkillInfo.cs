using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.RuleTable;

namespace SLGGame
{
    public partial class GUIMonoSubEquipSkillInfo : _AALBasicUIWndMono
    {
    }
}

using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.RuleTable;

namespace SLGGame
{
    public class GUIMonoSubEquipSkillInfo : _AALBasicUIWndMono
    {
    }
}

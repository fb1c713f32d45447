using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.RuleTable;

namespace SLGGame
{
    /// <summary>
    /// Named an item but derives from the window base.
    /// </summary>
    public partial class GUIMonoHeroUpgradeStarSkillInfoItem : _AALBasicUIWndMono
    {
    }
}

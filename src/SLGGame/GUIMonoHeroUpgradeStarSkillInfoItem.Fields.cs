// The view's UI fields that its windows use (the other half of GUIMonoHeroUpgradeStarSkillInfoItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroUpgradeStarSkillInfoItem
    {
        public Image imgIcon;
        public Text txtContent;
        public Text txtSkillName;
    }
}

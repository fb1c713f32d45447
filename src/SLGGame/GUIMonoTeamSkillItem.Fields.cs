// The view's UI fields that its windows use (the other half of GUIMonoTeamSkillItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSkillItem
    {
        public Image imgSkillIcon;
        public Text txtSkillName;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoSubHeroSkillInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroSkillInfo
    {
        public GUIMonoSubSkillItem monoActiveSkill;
        public List<GUIMonoSubSkillItem> monoPassiveSkill;
        public GUIMonoSubHeroSkillDetail monoSkilldetail;
    }
}

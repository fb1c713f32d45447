// The view's UI fields that its windows use (the other half of GUIMonoSubHeroPerSkillGrows).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroPerSkillGrows
    {
        public GameObject btnClose;
        public GameObject btnLeft;
        public GameObject btnRight;
        public GUIMonoSubSkillItem monoActiveSkill;
        public List<GUIMonoSubSkillItem> monoPassiveSkill;
        public Text txtCurIndex;
        public Text txtNextActiveSkillLevel;
        public Text txtNextPassiveSkillLevel;
        public Text txtTotalIndex;
    }
}

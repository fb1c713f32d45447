// The view's UI fields that its windows use (the other half of GUIMonoSubHeroSkillDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroSkillDetail
    {
        public GameObject btnClose;
        public List<GUIMonoAttribute> monoSkillDescList;
        public GUIMonoSubSkillItem monoSkilldetail;
        public Text txtSkillTips;
        public Text txtSkillType;
    }
}

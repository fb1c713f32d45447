// The view's UI fields that its windows use (the other half of GUIMonoArmsDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArmsDetail
    {
        public Button btnClosed;
        public List<GUIMonoSubHeroSkill> skillList;
        public Text txtHp;
        public Text txtLv;
        public Text txtMagAtk;
        public Text txtMagDef;
        public Text txtName;
        public Text txtPhyAtk;
        public Text txtPhyDef;
        public Text txtSoldierWeight;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoSubHeroDetailInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroDetailInfo
    {
        public GameObject goFate;
        public GameObject goNoFate;
        public Image imgEvaluateAtk;
        public Image imgEvaluateAux;
        public Image imgEvaluateCharm;
        public Image imgEvaluateDef;
        public Image imgEvaluateInterior;
        public Image imgEvaluateStrategy;
        public GUIMonoSubSkillItem monoActiveSkill;
        /// <summary>
        /// monoPassiveSkill is a List while monoActiveSkill is a single item; the list has no
        /// initializer, so it is null until assigned, and its Count limits the valid indices.
        /// </summary>
        public List<GUIMonoSubSkillItem> monoPassiveSkill;
        /// <summary>
        /// togListFate is a List&lt;Toggle&gt; but txtListFate is a Text array, so use Count for
        /// one and Length for the other; nothing here keeps their sizes equal, e.g. 4 toggles and 3
        /// texts leave index 3 without a label.
        /// </summary>
        public List<Toggle> togListFate;
        public Text txtCharm;
        public Text txtFateBuff;
        public Text txtFateCondition;
        public Text txtIntellect;
        public Text[] txtListFate;
        public Text txtPhysique;
        public Text txtSkillDesc;
        public Text txtSkillLevel;
        public Text txtSkillName;
        public Text txtSkillType;
        public Text txtStrength;
    }
}

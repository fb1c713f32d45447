// The view's UI fields that its windows use (the other half of GUIMonoHeroAttributeDetai).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHeroAttributeDetai
    {
        /// <summary>
        /// Holds the references of GUIMonoHeroAttributeDetai: a close button, camp and style
        /// Images, six evaluation Images, a hero icon item and a ScrollRect. It also has one Text
        /// label per attribute, covering base stats, attack and defence, crit, dodge, txtPercision,
        /// and paired bonus and reduction labels for final, magic, normal attack, physical and
        /// skill damage.
        /// </summary>
        public GameObject btnClose;
        public Image imgCamp;
        public Image imgEvaluateAtk;
        public Image imgEvaluateAux;
        public Image imgEvaluateCharm;
        public Image imgEvaluateDef;
        public Image imgEvaluateInterior;
        public Image imgEvaluateStrategy;
        public Image imgStyle;
        public GUIMonoHeroIconItem monoHeroItem;
        /// <summary>
        /// ScrollRect's normalizedPosition runs from 0 to 1 on each axis, and a
        /// verticalNormalizedPosition of 1 places the content at its top.
        /// </summary>
        public ScrollRect scroll;
        public Text txtAnger;
        public Text txtCharm;
        public Text txtCritAtk;
        public Text txtCritResistAtk;
        public Text txtDodgeEffect;
        public Text txtFinalDmgBounus;
        public Text txtFinalDmgReduction;
        public Text txtMagicAtk;
        public Text txtMagicDef;
        public Text txtMagicDmgBounus;
        public Text txtMagicDmgReduction;
        public Text txtNormalAtkDmgBounus;
        public Text txtNormalAtkDmgReduction;
        public Text txtPercision;
        public Text txtPhysDmgBounus;
        public Text txtPhysDmgReduction;
        public Text txtPhysicsAtk;
        public Text txtPhysicsDef;
        public Text txtPhysique;
        public Text txtPolitics;
        public Text txtSkillDmgBounus;
        public Text txtSkillDmgReduction;
        public Text txtStrength;
        public Text txtTroopsNum;
    }
}

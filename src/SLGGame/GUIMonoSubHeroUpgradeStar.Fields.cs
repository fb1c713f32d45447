// The view's UI fields that its windows use (the other half of GUIMonoSubHeroUpgradeStar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroUpgradeStar
    {
        public GameObject btnCloseUpgradeStar;
        public GameObject btnCondition0;
        public GameObject btnCondition1;
        public GameObject btnSkillGrows;
        public GameObject btnStarGrows;
        public GameObject btnUpgradeStar;
        public GameObject btnUpgradeStarNext;
        public GameObject goAtkArrow;
        public GameObject goAtkMax;
        public GameObject goFarmArrow;
        public GameObject goFarmMax;
        /// <summary>
        /// goStarList is an ordered list; how many entries it has is set by whatever fills it.
        /// </summary>
        public List<GameObject> goStarList;
        public GameObject goUpgrade;
        public GameObject goUpgradeMax;
        /// <summary>
        /// There are two backpack item slots, each matched by its digit with btnCondition0/1 and
        /// txtNeedNum0/1.
        /// </summary>
        public GUIMonoBackpackItem monoPackItem0;
        public GUIMonoBackpackItem monoPackItem1;
        /// <summary>
        /// There are two instances each of GUIMonoSubHeroPerSkillGrows and
        /// GUIMonoSubHeroPerStarGrows, a plain one and a Show one; each star-grows view carries its
        /// own Cur/Next stat texts too.
        /// </summary>
        public GUIMonoSubHeroPerSkillGrows monoSkillGrows;
        public GUIMonoSubHeroPerSkillGrows monoSkillGrowsShow;
        public GUIMonoSubHeroPerStarGrows monoStarGrows;
        public GUIMonoSubHeroPerStarGrows monoStarGrowsShow;
        public Text txtAtkCurLv;
        public Text txtAtkNextLv;
        /// <summary>
        /// These are the same six Cur/Next stat text pairs as in GUIMonoSubHeroPerStarGrows, held
        /// here apart from the ones inside monoStarGrows and monoStarGrowsShow.
        /// </summary>
        public Text txtCurAnger;
        public Text txtCurCrit;
        public Text txtCurCritResist;
        public Text txtCurDodge;
        public Text txtCurPercision;
        public Text txtCurTroops;
        public Text txtFarmCurLv;
        public Text txtFarmNextLv;
        public Text txtNeedNum0;
        public Text txtNeedNum1;
        public Text txtNextAnger;
        public Text txtNextCrit;
        public Text txtNextCritResist;
        public Text txtNextDodge;
        public Text txtNextPercision;
        public Text txtNextTroops;
    }
}

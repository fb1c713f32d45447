// The view's UI fields that its windows use (the other half of GUIMonoBackpackItemDetails).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBackpackItemDetails
    {
        /// <summary>
        /// attrList holds Text labels, not attribute items; it has no initializer here, so it is
        /// null until assigned.
        /// </summary>
        public List<Text> attrList;
        public GameObject btnCompound;
        public GameObject btnDecompose;
        public GameObject btnGain;
        public GameObject btnSell;
        public GameObject btnStrengthen;
        public GameObject btnUse;
        public GameObject goBaseLevel;
        public GameObject goBaseNumFrag;
        public GameObject goBaseStar;
        public List<GameObject> goBaseStarList;
        public GameObject goBtnList;
        public GameObject goEquipUpgrade;
        public GameObject goEquipUpgradeGrowth;
        public GameObject goHave;
        public GameObject goHeroAttr;
        public GameObject goHeroDetail;
        public GameObject goItemInfo;
        public GameObject goUpgradeGrowthSkillInfo;
        public GameObject goUpgradeSkillInfo;
        public Text itemDesc;
        /// <summary>
        /// itemDetail reuses the GUIMonoBackpackItem view type inside the details panel, so that
        /// type's fields, including its hiding name field, are reached through this reference.
        /// </summary>
        public GUIMonoBackpackItem itemDetail;
        public Text itemName;
        public Text itemQuantity;
        public Text txtBaseLevel;
        public Text txtBaseNumFrag;
        public Text txtBaseNumMerge;
        public Text txtHeroArmy;
        public Text txtHeroClamp;
        public Text txtHeroDetail;
        public Text txtHeroEnd;
        public Text txtHeroQuality;
        public Text txtUpgradeGrowthSkillInfo;
        public Text txtUpgradeSkillInfo;
        /// <summary>
        /// upgradeAttributeList and upgradeGrowthAttributeList are separate Lists of the same
        /// element type; their counts are independent, so an index valid in one may be out of range
        /// in the other.
        /// </summary>
        public List<GUIMonoAttribute> upgradeAttributeList;
        public List<GUIMonoAttribute> upgradeGrowthAttributeList;
    }
}

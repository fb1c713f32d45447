// The view's UI fields that its windows use (the other half of GUIMonoEquipInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoEquipInfo
    {
        /// <summary>
        /// Holds the references of GUIMonoEquipInfo: buttons for ascend, strengthen, switch, wear
        /// and take-off, and panel GameObjects. It also has two attribute lists, cost item
        /// components, an equipment grid, the selected item, four GUIMonoSubHeroEquipSlot fields
        /// for body, head, leg and weapon, and Text labels for costs and ownership.
        /// </summary>
        public GameObject btnAscend;
        public GameObject btnClose;
        public GameObject btnCostAutoStrengthen;
        public GameObject btnCostStrengthen;
        public GameObject btnSkillDetail;
        public GameObject btnSwitchLeft;
        public GameObject btnSwitchRight;
        public GameObject btnTakeOff;
        public GameObject btnWear;
        public GameObject goAscend;
        public GameObject goAscendMax;
        public GameObject goEquipSlot;
        public GameObject goSkillImg;
        public GameObject goSkillInfo;
        public GameObject goUpgrade;
        public GameObject goUpgradeBonus;
        public List<GUIMonoAttribute> monoAttrList;
        public List<GUIMonoAttribute> monoAttrPerLevelList;
        public GUIMonoBackpackItem monoCostGold;
        public GUIMonoEquipInfoItem monoCostItem;
        /// <summary>
        /// monoEquipBody, monoEquipHead, monoEquipLeg and monoEquipWeapon are four independent
        /// references of one type. Nothing here groups them in a collection, so code that touches
        /// all four must name each field.
        /// </summary>
        public GUIMonoSubHeroEquipSlot monoEquipBody;
        public GUIMonoEquipInfoGrid monoEquipGrid;
        public GUIMonoSubHeroEquipSlot monoEquipHead;
        public GUIMonoSubHeroEquipSlot monoEquipLeg;
        public GUIMonoSubHeroEquipSlot monoEquipWeapon;
        public GUIMonoEquipInfoItem monoSelectEquip;
        public Text txtCostAutoStrengthen;
        public Text txtCostStrengthen;
        public Text txtEquipBelong;
        public Text txtMaxLevel;
        public Text txtOwer;
    }
}

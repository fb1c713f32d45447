// The view's UI fields that its windows use (the other half of GUIMonoBuildingTreasureForge).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingTreasureForge
    {
        /// <summary>
        /// Holds the public references of GUIMonoBuildingTreasureForge: button and panel
        /// GameObjects, Text labels for names, gold and times, a progress Slider, and several lists
        /// of backpack-item and attribute components. All fields are public with no initializer, so
        /// each is null until assigned.
        /// </summary>
        public GameObject btnAccelerate;
        public GameObject btnCancel;
        public GameObject btnClose;
        public GameObject btnForge;
        public GameObject btnFree;
        public GameObject btnProduce;
        public GameObject btnSkillDetail;
        public GameObject btnUpgrade;
        public GameObject goBtn;
        public GameObject goForgeTime;
        public GameObject goSelectArtifact;
        public GameObject goSkillImg;
        public GameObject goSkillInfo;
        public List<GUIMonoBackpackItem> monoArtifactList;
        public List<GUIMonoAttribute> monoAttrList;
        public List<GUIMonoAttribute> monoAttrPerLevelList;
        public GUIMonoBackpackItem monoItem;
        public List<GUIMonoBackpackItem> monoMaterialItemList;
        public GUIMonoBackpackItem monoUpgradeItem;
        /// <summary>
        /// A Unity Slider keeps its value clamped to its minValue–maxValue range, so on a 0–1
        /// slider setting 1.3 leaves the value at 1.
        /// </summary>
        public Slider sliderProgress;
        public Text txtCostGold;
        public Text txtForgeName;
        public Text txtForgeTime;
        public Text txtGold;
        public Text txtName;
        public Text txtTime;
        public Text txtUpgradeSkillInfo;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoGuildCityUpgrade).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildCityUpgrade
    {
        /// <summary>
        /// Holds the references of GUIMonoGuildCityUpgrade: upgrade and close buttons, a max-level
        /// GameObject, a list of CityBuffDesc rows, and lists of hideable GameObjects and
        /// next-value labels. It also has Text labels for city level, army numbers and power, and
        /// prosperity.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnUpgrade;
        public List<CityBuffDesc> buffList;
        public List<GameObject> goHideList;
        public GameObject goMaxLevel;
        public List<Text> nextAddList;
        public Text txtCityArmyNextNum;
        public Text txtCityArmyNextPower;
        public Text txtCityArmyNum;
        public Text txtCityArmyPower;
        public Text txtCityLevel;
        public Text txtCityNextLevel;
        public Text txtCostProsperity;
        public Text txtGuildProsperity;

        public partial class CityBuffDesc
        {
            /// <summary>
            /// Each CityBuffDesc row groups a parent GameObject with a description label and a
            /// value label.
            /// </summary>
            public GameObject goParent;
            public Text txtCitySkillDesc;
            public Text txtCitySkillValue;
        }
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoGuildCityItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildCityItem
    {
        public GameObject btnGoCity;
        public GameObject btnGoUpgrade;
        public GameObject goNew;
        public List<GUIMonoSubSkillIcon> monoCitySkillList;
        public Text txtCityLevel;
        public Text txtCityName;
        public Text txtCityPos;
        public Text txtCityPower;
        public Text txtCityStatus;
        public Text txtCityType;
    }
}

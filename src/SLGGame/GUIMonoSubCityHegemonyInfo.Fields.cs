// The view's UI fields that its windows use (the other half of GUIMonoSubCityHegemonyInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubCityHegemonyInfo
    {
        public GameObject btnCityPos;
        public GameObject goCityAttact;
        public GameObject goCityDefense;
        public GameObject goGuild;
        public Image imgGuildFlag;
        public List<GUIMonoSubSkillIcon> monoCitySkillList;
        public List<GUIMonoBackpackItem> monoCityVisitReward;
        public Text txtCityLevel;
        public Text txtCityName;
        public Text txtCityPos;
        public Text txtGuildCode;
    }
}

// The view's UI fields that its windows use (the other half of GUIMonoSubGuildCity).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubGuildCity
    {
        public GameObject goOperation;
        public GameObject btnCancelGiveUp;
        public GameObject btnGiveUp;
        public GameObject btnUpgrade;
        public GameObject goBuff;
        public GameObject goCity;
        public GameObject goCityVisit;
        public GUIMonoCityBuffContainer monoCityBuffContainer;
        public GUIMonoGuildCityContainer monoGuildCityContainer;
        public GUIMonoVisitCityGrid monoVisitCityGrid;
        /// <summary>
        /// togBuff, togCity and togCityVisit pair with goBuff, goCity and goCityVisit by name only;
        /// a toggle's isOn does not by itself change the matching object's active state.
        /// </summary>
        public Toggle togBuff;
        public Toggle togCity;
        public Toggle togCityVisit;
        public Text txtCityVisitTimes;
    }
}

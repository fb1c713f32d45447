// The view's UI fields that its windows use (the other half of GUIMonoWorldGridInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWorldGridInfo
    {
        public GameObject btnClose;
        public GameObject goPrefab4;
        public GameObject goPrefab5;
        /// <summary>
        /// monoCityList and monoGarrisonPlayerList are lists of GUIMonoWorldGridCityInfo and
        /// GUIMonoWorldGridGarrisonPlayerInfo components; their lengths are set by whatever assigns
        /// them.
        /// </summary>
        public List<GUIMonoWorldGridCityInfo> monoCityList;
        public List<GUIMonoWorldGridGarrisonPlayerInfo> monoGarrisonPlayerList;
        /// <summary>
        /// The army, garrison and title values each have their own Text; none of them is computed
        /// in this class.
        /// </summary>
        public Text txtArmyNum;
        public Text txtArmyPower;
        public Text txtGarrisonNum;
        public Text txtGridName;
        public Text txtGuildName;
        public Text txtTitleLv;
        public Text txtTitleName;
    }
}
